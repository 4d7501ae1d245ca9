/*
 * Exposes the service's timed reports, timed behaviour reports, report definitions and location
 * ETA contacts, plus the news display collection fetch, through the event-based asynchronous
 * pattern built on the channel's Begin/End calls. Each two-argument XxxAsync method caches three
 * delegates, boxes its arguments into an object array and hands everything to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBegin handler, which unboxes the arguments and
 * reaches the channel through the explicit IDataService Begin method. When the reply arrives, the
 * OnEnd handler calls the matching End method and wraps its return in an array. The completion
 * callback then casts its state to InvokeAsyncCompletedEventArgs and raises the operation's
 * Completed event.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    /// <remarks/>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// The three delegate fields act as per-client caches. They are built on the first call and
        /// reused on every later call, so repeated fetches don't allocate new delegates.
        /// </summary>
        public void FetchNewsDisplayCollectionAsync(int companyId, int creatorId, System.DateTime forDay, object userState) {
            if ((this.onBeginFetchNewsDisplayCollectionDelegate == null)) {
                this.onBeginFetchNewsDisplayCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchNewsDisplayCollection);
            }
            if ((this.onEndFetchNewsDisplayCollectionDelegate == null)) {
                this.onEndFetchNewsDisplayCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchNewsDisplayCollection);
            }
            if ((this.onFetchNewsDisplayCollectionCompletedDelegate == null)) {
                this.onFetchNewsDisplayCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNewsDisplayCollectionCompleted);
            }
            // The array order (companyId, creatorId, forDay) is the order the begin handler reads
            // back from inValues by index. The two ints and the DateTime are boxed here, and
            // unboxing must use exactly these types. userState passes untouched to the completed
            // event's UserState, so a caller can tell overlapping calls apart.
            base.InvokeAsync(this.onBeginFetchNewsDisplayCollectionDelegate, new object[] {
                        companyId,
                        creatorId,
                        forDay}, this.onEndFetchNewsDisplayCollectionDelegate, this.onFetchNewsDisplayCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced keeps this out of IntelliSense's default list. As an explicit
        /// interface implementation it is reachable only through an IDataService reference, which
        /// is why OnBeginFetchTimedReport casts this before calling it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimedReport(long id, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy. callback and asyncState are passed through
            // unchanged, so the channel invokes the callback InvokeAsync supplied once the reply
            // is ready.
            return base.Channel.BeginFetchTimedReport(id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimedReport(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call. A service fault
            // or communication failure is thrown from here, and InvokeAsync catches it and reports
            // it as the completed event's Error instead of letting it escape.
            return base.Channel.EndFetchTimedReport(result);
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. inValues is the array built in FetchTimedReportAsync, so
        /// index 0 holds the boxed long id and the array has no other entries.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTimedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the exact type. FetchTimedReportAsync(42) boxes 42L, which this
            // cast reads back as 42, whereas a boxed int in this slot would throw
            // InvalidCastException.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTimedReport(id, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. Its returned array becomes InvokeAsyncCompletedEventArgs.Results, so the
        /// single string ends up at Results[0] for FetchTimedReportCompletedEventArgs to read.
        /// </summary>
        private object[] OnEndFetchTimedReport(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTimedReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback to the synchronization context captured when the call
        /// started. In a UI app, Completed handlers therefore run on the thread that called
        /// FetchTimedReportAsync, not on the channel's I/O thread.
        /// </summary>
        private void OnFetchTimedReportCompleted(object state) {
            // With no subscriber, the completion is simply dropped: the string result and any
            // Error are never observed and nothing is thrown.
            if ((this.FetchTimedReportCompleted != null)) {
                // The state InvokeAsync posts is its own InvokeAsyncCompletedEventArgs, bundling
                // the end delegate's array with Error, Cancelled and the caller's userState.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // If EndFetchTimedReport threw, Results is null and Error holds the exception. The
                // operation-specific args receive both unchanged, so handlers should check Error
                // before reading the result.
                this.FetchTimedReportCompleted(this, new FetchTimedReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTimedReportAsync(long id) {
            // Passing a null userState means a handler cannot tell this call's completion apart
            // from any other call started the same way.
            this.FetchTimedReportAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchTimedReportAsync(long id, object userState) {
            // All three delegates must exist before InvokeAsync runs. Their null checks are
            // independent, so a field left null by any path gets rebuilt here on the next call.
            if ((this.onBeginFetchTimedReportDelegate == null)) {
                this.onBeginFetchTimedReportDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTimedReport);
            }
            if ((this.onEndFetchTimedReportDelegate == null)) {
                this.onEndFetchTimedReportDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTimedReport);
            }
            if ((this.onFetchTimedReportCompletedDelegate == null)) {
                this.onFetchTimedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimedReportCompleted);
            }
            // Returns as soon as the request is started. The outcome, whether the string or an
            // error, arrives only through FetchTimedReportCompleted.
            base.InvokeAsync(this.onBeginFetchTimedReportDelegate, new object[] {
                        id}, this.onEndFetchTimedReportDelegate, this.onFetchTimedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Save takes a whole TimedReport object rather than an id, and the channel sends it as the
        /// request body. The Begin/End pair stays hidden from the client's public surface behind
        /// the explicit interface.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTimedReport(Pelratia.AdvancedServices.Settings.TimedReport timedReport, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTimedReport(timedReport, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTimedReport(System.IAsyncResult result) {
            // Yields the service's string reply to the save. A fault raised while saving surfaces
            // here as an exception and reaches handlers as Error.
            return base.Channel.EndSaveTimedReport(result);
        }
        
        private System.IAsyncResult OnBeginSaveTimedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast, so a null timedReport passes through unchanged and reaches
            // the channel as null. The public SaveTimedReportAsync signature is what keeps other
            // types out of this slot.
            Pelratia.AdvancedServices.Settings.TimedReport timedReport = ((Pelratia.AdvancedServices.Settings.TimedReport)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTimedReport(timedReport, callback, asyncState);
        }
        
        private object[] OnEndSaveTimedReport(System.IAsyncResult result) {
            // The string is returned as the only element of Results.
            // SaveTimedReportCompletedEventArgs receives that array as is.
            string retVal = ((IDataService)(this)).EndSaveTimedReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Like the other completion callbacks, this runs on the caller's synchronization context.
        /// It raises SaveTimedReportCompleted only when a handler is attached.
        /// </summary>
        private void OnSaveTimedReportCompleted(object state) {
            if ((this.SaveTimedReportCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across alongside Results, so a failed
                // save is distinguished from a successful one only by checking Error.
                this.SaveTimedReportCompleted(this, new SaveTimedReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveTimedReportAsync(Pelratia.AdvancedServices.Settings.TimedReport timedReport) {
            // The overload without state forwards null as userState. Every call made this way
            // reports the same UserState value.
            this.SaveTimedReportAsync(timedReport, null);
        }
        
        /// <remarks/>
        public void SaveTimedReportAsync(Pelratia.AdvancedServices.Settings.TimedReport timedReport, object userState) {
            // The save delegates are cached separately from the fetch delegates, because each
            // operation's handlers unbox different argument types and wrap different results.
            if ((this.onBeginSaveTimedReportDelegate == null)) {
                this.onBeginSaveTimedReportDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTimedReport);
            }
            if ((this.onEndSaveTimedReportDelegate == null)) {
                this.onEndSaveTimedReportDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTimedReport);
            }
            if ((this.onSaveTimedReportCompletedDelegate == null)) {
                this.onSaveTimedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimedReportCompleted);
            }
            // The TimedReport reference is placed in the array without copying. The object sent is
            // the one the caller passed in.
            base.InvokeAsync(this.onBeginSaveTimedReportDelegate, new object[] {
                        timedReport}, this.onEndSaveTimedReportDelegate, this.onSaveTimedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete returns nothing from the service, so only the Begin half carries data: the
        /// TimedReport to remove.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTimedReport(Pelratia.AdvancedServices.Settings.TimedReport timedReport, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTimedReport(timedReport, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTimedReport(System.IAsyncResult result) {
            // End is void here but still has to be called: it completes the channel operation and
            // rethrows any fault the delete produced.
            base.Channel.EndDeleteTimedReport(result);
        }
        
        /// <summary>
        /// Mirrors the save path: inValues[0] is the TimedReport boxed by DeleteTimedReportAsync,
        /// and a reference cast leaves null as null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTimedReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.TimedReport timedReport = ((Pelratia.AdvancedServices.Settings.TimedReport)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTimedReport(timedReport, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null rather than an empty array because there is no value to report. InvokeAsync
        /// then reports Results as null even when the delete succeeds.
        /// </summary>
        private object[] OnEndDeleteTimedReport(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTimedReport(result);
            return null;
        }
        
        /// <summary>
        /// Completion handler for deletes. It needs no typed args class because there is nothing
        /// beyond success or failure to pass on.
        /// </summary>
        private void OnDeleteTimedReportCompleted(object state) {
            if ((this.DeleteTimedReportCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState. A
                // handler learns whether the delete succeeded solely from Error being null.
                this.DeleteTimedReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteTimedReportAsync(Pelratia.AdvancedServices.Settings.TimedReport timedReport) {
            // Forwards with a null userState, so overlapping deletes started this way cannot be
            // told apart in DeleteTimedReportCompleted.
            this.DeleteTimedReportAsync(timedReport, null);
        }
        
        /// <remarks/>
        public void DeleteTimedReportAsync(Pelratia.AdvancedServices.Settings.TimedReport timedReport, object userState) {
            // Uses the same lazy caching as the other operations. The end delegate stored here is
            // the one returning null, which is why Results stays null for deletes.
            if ((this.onBeginDeleteTimedReportDelegate == null)) {
                this.onBeginDeleteTimedReportDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTimedReport);
            }
            if ((this.onEndDeleteTimedReportDelegate == null)) {
                this.onEndDeleteTimedReportDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTimedReport);
            }
            if ((this.onDeleteTimedReportCompletedDelegate == null)) {
                this.onDeleteTimedReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimedReportCompleted);
            }
            // Fire-and-forget from the caller's side: the method returns at once, and success is
            // known only when DeleteTimedReportCompleted fires with a null Error.
            base.InvokeAsync(this.onBeginDeleteTimedReportDelegate, new object[] {
                        timedReport}, this.onEndDeleteTimedReportDelegate, this.onDeleteTimedReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The collection fetch is keyed by an int companyId, unlike the single-report fetch, which
        /// takes a long id. Each Begin signature fixes the type its OnBegin handler must unbox.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimedReportCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimedReportCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimedReportCollection(System.IAsyncResult result) {
            // Returns the whole collection as one string. Splitting or parsing it into reports is
            // left to whoever reads the completed event's result.
            return base.Channel.EndFetchTimedReportCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimedReportCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Must unbox as int: FetchTimedReportCollectionAsync(7) boxes an int 7, and casting
            // that object straight to long would throw InvalidCastException, so this cast has to
            // follow the parameter type.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTimedReportCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string in a one-element array so it reaches
        /// FetchTimedReportCollectionCompletedEventArgs through Results[0].
        /// </summary>
        private object[] OnEndFetchTimedReportCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTimedReportCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips raising the event when nobody subscribed, discarding the collection string and any
        /// error.
        /// </summary>
        private void OnFetchTimedReportCollectionCompleted(object state) {
            if ((this.FetchTimedReportCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimedReportCollectionCompleted(this, new FetchTimedReportCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTimedReportCollectionAsync(int companyId) {
            // Null userState overload; the collection request itself is identical to the
            // two-argument form.
            this.FetchTimedReportCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchTimedReportCollectionAsync(int companyId, object userState) {
            // Lazily builds this operation's three delegates, then starts the call. The array
            // passed to InvokeAsync holds only companyId.
            if ((this.onBeginFetchTimedReportCollectionDelegate == null)) {
                this.onBeginFetchTimedReportCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTimedReportCollection);
            }
            if ((this.onEndFetchTimedReportCollectionDelegate == null)) {
                this.onEndFetchTimedReportCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTimedReportCollection);
            }
            if ((this.onFetchTimedReportCollectionCompletedDelegate == null)) {
                this.onFetchTimedReportCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimedReportCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTimedReportCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTimedReportCollectionDelegate, this.onFetchTimedReportCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The behaviour-report operations parallel the timed-report ones but use the
        /// TimedBehaviourReport type and separate channel operations, so results from the two
        /// families never share handlers or events.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimedBehaviourReport(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimedBehaviourReport(id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimedBehaviourReport(System.IAsyncResult result) {
            // Completes the behaviour-report fetch. Its string return becomes Results[0] through
            // OnEndFetchTimedBehaviourReport.
            return base.Channel.EndFetchTimedBehaviourReport(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimedBehaviourReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Like FetchTimedReport, the id is a long, so the boxed value placed by
            // FetchTimedBehaviourReportAsync unboxes directly: 15L comes back as 15.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTimedBehaviourReport(id, callback, asyncState);
        }
        
        private object[] OnEndFetchTimedBehaviourReport(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTimedBehaviourReport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the caller's synchronization context. A missing subscriber means the fetched
        /// string is discarded.
        /// </summary>
        private void OnFetchTimedBehaviourReportCompleted(object state) {
            if ((this.FetchTimedBehaviourReportCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimedBehaviourReportCompleted(this, new FetchTimedBehaviourReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTimedBehaviourReportAsync(long id) {
            // Starts the fetch with no user state, so UserState is null in the completed event.
            this.FetchTimedBehaviourReportAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchTimedBehaviourReportAsync(long id, object userState) {
            // Caches this operation's three delegates on first use and reuses them on every later
            // call.
            if ((this.onBeginFetchTimedBehaviourReportDelegate == null)) {
                this.onBeginFetchTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTimedBehaviourReport);
            }
            if ((this.onEndFetchTimedBehaviourReportDelegate == null)) {
                this.onEndFetchTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTimedBehaviourReport);
            }
            if ((this.onFetchTimedBehaviourReportCompletedDelegate == null)) {
                this.onFetchTimedBehaviourReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimedBehaviourReportCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTimedBehaviourReportDelegate, new object[] {
                        id}, this.onEndFetchTimedBehaviourReportDelegate, this.onFetchTimedBehaviourReportCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTimedBehaviourReport(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveTimedBehaviourReport(timedReport, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTimedBehaviourReport(System.IAsyncResult result) {
            return base.Channel.EndSaveTimedBehaviourReport(result);
        }
        
        private System.IAsyncResult OnBeginSaveTimedBehaviourReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Casting to TimedBehaviourReport matches what the typed SaveTimedBehaviourReportAsync
            // placed at index 0. A null reference survives the cast unchanged.
            Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport = ((Pelratia.AdvancedServices.Settings.TimedBehaviourReport)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTimedBehaviourReport(timedReport, callback, asyncState);
        }
        
        private object[] OnEndSaveTimedBehaviourReport(System.IAsyncResult result) {
            // The service's string reply to the save becomes the only element of Results.
            string retVal = ((IDataService)(this)).EndSaveTimedBehaviourReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveTimedBehaviourReportCompleted(object state) {
            if ((this.SaveTimedBehaviourReportCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results through whole; when the save failed, Results is null and Error
                // holds the exception raised by EndSaveTimedBehaviourReport.
                this.SaveTimedBehaviourReportCompleted(this, new SaveTimedBehaviourReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveTimedBehaviourReportAsync(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport) {
            this.SaveTimedBehaviourReportAsync(timedReport, null);
        }
        
        /// <remarks/>
        public void SaveTimedBehaviourReportAsync(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport, object userState) {
            // Builds the save delegates once, then queues the call. The object reference sits in
            // the argument array without copying.
            if ((this.onBeginSaveTimedBehaviourReportDelegate == null)) {
                this.onBeginSaveTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTimedBehaviourReport);
            }
            if ((this.onEndSaveTimedBehaviourReportDelegate == null)) {
                this.onEndSaveTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTimedBehaviourReport);
            }
            if ((this.onSaveTimedBehaviourReportCompletedDelegate == null)) {
                this.onSaveTimedBehaviourReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTimedBehaviourReportCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTimedBehaviourReportDelegate, new object[] {
                        timedReport}, this.onEndSaveTimedBehaviourReportDelegate, this.onSaveTimedBehaviourReportCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTimedBehaviourReport(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTimedBehaviourReport(timedReport, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTimedBehaviourReport(System.IAsyncResult result) {
            // Void End call, still required to finish the channel operation and surface any fault
            // raised by the delete.
            base.Channel.EndDeleteTimedBehaviourReport(result);
        }
        
        private System.IAsyncResult OnBeginDeleteTimedBehaviourReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport = ((Pelratia.AdvancedServices.Settings.TimedBehaviourReport)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTimedBehaviourReport(timedReport, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the delete yields no value. Completion handlers must rely on Error
        /// alone.
        /// </summary>
        private object[] OnEndDeleteTimedBehaviourReport(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteTimedBehaviourReport(result);
            return null;
        }
        
        private void OnDeleteTimedBehaviourReportCompleted(object state) {
            if ((this.DeleteTimedBehaviourReportCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs, as DeleteTimedReport does, since there
                // is no result to carry.
                this.DeleteTimedBehaviourReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteTimedBehaviourReportAsync(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport) {
            this.DeleteTimedBehaviourReportAsync(timedReport, null);
        }
        
        /// <remarks/>
        public void DeleteTimedBehaviourReportAsync(Pelratia.AdvancedServices.Settings.TimedBehaviourReport timedReport, object userState) {
            // Caches the delete delegates. The end delegate stored here produces a null Results
            // array.
            if ((this.onBeginDeleteTimedBehaviourReportDelegate == null)) {
                this.onBeginDeleteTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTimedBehaviourReport);
            }
            if ((this.onEndDeleteTimedBehaviourReportDelegate == null)) {
                this.onEndDeleteTimedBehaviourReportDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTimedBehaviourReport);
            }
            if ((this.onDeleteTimedBehaviourReportCompletedDelegate == null)) {
                this.onDeleteTimedBehaviourReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTimedBehaviourReportCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTimedBehaviourReportDelegate, new object[] {
                        timedReport}, this.onEndDeleteTimedBehaviourReportDelegate, this.onDeleteTimedBehaviourReportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Collection fetch for behaviour reports, keyed by the int companyId like
        /// FetchTimedReportCollection but answered by a separate channel operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTimedBehaviourReportCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimedBehaviourReportCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTimedBehaviourReportCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTimedBehaviourReportCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTimedBehaviourReportCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes as int to match the int boxed by FetchTimedBehaviourReportCollectionAsync. A
            // long cast here would fail at run time.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTimedBehaviourReportCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTimedBehaviourReportCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTimedBehaviourReportCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTimedBehaviourReportCollectionCompleted(object state) {
            if ((this.FetchTimedBehaviourReportCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Hands the one-element Results array, or null on failure, to the typed args
                // together with Error, Cancelled and UserState.
                this.FetchTimedBehaviourReportCollectionCompleted(this, new FetchTimedBehaviourReportCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTimedBehaviourReportCollectionAsync(int companyId) {
            this.FetchTimedBehaviourReportCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchTimedBehaviourReportCollectionAsync(int companyId, object userState) {
            // Same lazy caching: all three delegates are non-null before InvokeAsync, which needs
            // the begin, end and completion delegates.
            if ((this.onBeginFetchTimedBehaviourReportCollectionDelegate == null)) {
                this.onBeginFetchTimedBehaviourReportCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTimedBehaviourReportCollection);
            }
            if ((this.onEndFetchTimedBehaviourReportCollectionDelegate == null)) {
                this.onEndFetchTimedBehaviourReportCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTimedBehaviourReportCollection);
            }
            if ((this.onFetchTimedBehaviourReportCollectionCompletedDelegate == null)) {
                this.onFetchTimedBehaviourReportCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimedBehaviourReportCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTimedBehaviourReportCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTimedBehaviourReportCollectionDelegate, this.onFetchTimedBehaviourReportCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a report definition by a long reportId. Like the other fetches, it returns a
        /// single string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportDefinition(long reportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportDefinition(reportId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportDefinition(System.IAsyncResult result) {
            return base.Channel.EndFetchReportDefinition(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // reportId was boxed as long by FetchReportDefinitionAsync, so this unbox succeeds.
            // For reportId 1001, inValues holds 1001L and the channel receives 1001.
            long reportId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchReportDefinition(reportId, callback, asyncState);
        }
        
        private object[] OnEndFetchReportDefinition(System.IAsyncResult result) {
            // The string reply is wrapped so FetchReportDefinitionCompletedEventArgs can read it
            // from Results[0].
            string retVal = ((IDataService)(this)).EndFetchReportDefinition(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportDefinitionCompleted(object state) {
            if ((this.FetchReportDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Raised only when a handler is attached. On failure Results is null and Error is
                // set.
                this.FetchReportDefinitionCompleted(this, new FetchReportDefinitionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchReportDefinitionAsync(long reportId) {
            this.FetchReportDefinitionAsync(reportId, null);
        }
        
        /// <remarks/>
        public void FetchReportDefinitionAsync(long reportId, object userState) {
            // Caches the definition-fetch delegates and then starts the call, which returns before
            // any reply arrives.
            if ((this.onBeginFetchReportDefinitionDelegate == null)) {
                this.onBeginFetchReportDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchReportDefinition);
            }
            if ((this.onEndFetchReportDefinitionDelegate == null)) {
                this.onEndFetchReportDefinitionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchReportDefinition);
            }
            if ((this.onFetchReportDefinitionCompletedDelegate == null)) {
                this.onFetchReportDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportDefinitionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchReportDefinitionDelegate, new object[] {
                        reportId}, this.onEndFetchReportDefinitionDelegate, this.onFetchReportDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Save for a LocationETAContact from the Geofencing namespace, using the same Begin/End
        /// forwarding as the report saves.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationETAContact(Pelratia.AdvancedServices.Geofencing.LocationETAContact contact, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationETAContact(contact, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocationETAContact(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationETAContact(result);
        }
        
        private System.IAsyncResult OnBeginSaveLocationETAContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast must name LocationETAContact, the type SaveLocationETAContactAsync puts at
            // index 0. A null contact passes through unchanged.
            Pelratia.AdvancedServices.Geofencing.LocationETAContact contact = ((Pelratia.AdvancedServices.Geofencing.LocationETAContact)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocationETAContact(contact, callback, asyncState);
        }
        
        private object[] OnEndSaveLocationETAContact(System.IAsyncResult result) {
            // The string reply to the contact save becomes the only element of Results.
            string retVal = ((IDataService)(this)).EndSaveLocationETAContact(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveLocationETAContactCompleted(object state) {
            if ((this.SaveLocationETAContactCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into
                // SaveLocationETAContactCompletedEventArgs. Handlers check Error to learn whether
                // the save went through.
                this.SaveLocationETAContactCompleted(this, new SaveLocationETAContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveLocationETAContactAsync(Pelratia.AdvancedServices.Geofencing.LocationETAContact contact) {
            this.SaveLocationETAContactAsync(contact, null);
        }
        
        /// <remarks/>
        public void SaveLocationETAContactAsync(Pelratia.AdvancedServices.Geofencing.LocationETAContact contact, object userState) {
            // Builds this operation's delegates on first use. Every later
            // SaveLocationETAContactAsync call reuses them.
            if ((this.onBeginSaveLocationETAContactDelegate == null)) {
                this.onBeginSaveLocationETAContactDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLocationETAContact);
            }
            if ((this.onEndSaveLocationETAContactDelegate == null)) {
                this.onEndSaveLocationETAContactDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLocationETAContact);
            }
            if ((this.onSaveLocationETAContactCompletedDelegate == null)) {
                this.onSaveLocationETAContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationETAContactCompleted);
            }
            // Queues the save and returns at once. The result arrives only through
            // SaveLocationETAContactCompleted, with userState passed back as UserState.
            base.InvokeAsync(this.onBeginSaveLocationETAContactDelegate, new object[] {
                        contact}, this.onEndSaveLocationETAContactDelegate, this.onSaveLocationETAContactCompletedDelegate, userState);
        }
    }
}
