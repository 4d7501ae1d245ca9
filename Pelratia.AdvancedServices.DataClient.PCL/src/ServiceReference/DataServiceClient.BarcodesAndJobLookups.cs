/*
 * Wraps remote service lookups that each return a single string, in two call styles. The explicit
 * IDataService Begin/End methods forward straight to the WCF channel. The public XAsync methods
 * are event-based: each packs its arguments into an object array and passes three cached delegates
 * to ClientBase.InvokeAsync. The begin delegate unpacks the array by position and calls the
 * interface Begin, and the end delegate calls the interface End and wraps the string in a
 * one-element array. The completion callback then raises a typed Completed event. The position of
 * every packed argument must match the index its OnBegin method reads back.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Begin step that InvokeAsync calls with the array FetchAlertKeywordCollectionAsync
        /// packed. It rebuilds the typed arguments by position, so index 0 must hold the company id
        /// and index 1 the keyword type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchAlertKeywordCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is an unboxing cast, so the element must be a boxed int. It succeeds because
            // the public overload boxes its int parameter at this index. Packing a different type
            // or order here would make the cast throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            // Unboxes the KeywordType that the public overload placed at index 1. This works
            // because the boxed value is of that same enum type.
            Pelratia.AdvancedServices.Settings.KeywordType type = ((Pelratia.AdvancedServices.Settings.KeywordType)(inValues[1]));
            // Calls through the IDataService cast because the Begin/End methods are explicit
            // interface implementations and are reachable only through the interface type. The
            // callback and asyncState come from InvokeAsync and must be passed on unchanged, or
            // its completion handling never runs.
            return ((IDataService)(this)).BeginFetchAlertKeywordCollection(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// End step that InvokeAsync runs once the begin step's IAsyncResult completes. A fault or
        /// communication error from the call is thrown here, and InvokeAsync reports it in the
        /// completion event's Error instead of a result.
        /// </summary>
        private object[] OnEndFetchAlertKeywordCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchAlertKeywordCollection(result);
            // Wraps the one string reply so the typed event args can find it at Results[0]. The
            // string is passed on as received, including null.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the AsyncOperation it creates for the
        /// user state. When the caller had a synchronization context, such as a UI thread, the
        /// event is raised on that context rather than on an I/O thread.
        /// </summary>
        private void OnFetchAlertKeywordCollectionCompleted(object state) {
            // With no subscriber, the outcome is dropped without notice, including any error.
            // Handlers should therefore be attached before the Async method is called.
            if ((this.FetchAlertKeywordCollectionCompleted != null)) {
                // InvokeAsync passes this args type as the state. It bundles the end step's
                // Results array, the Error, the Cancelled flag and the caller's userState.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Re-raises the outcome with this client as sender and a typed args object, so
                // handlers receive the reply in typed form rather than as an object array.
                this.FetchAlertKeywordCollectionCompleted(this, new FetchAlertKeywordCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchAlertKeywordCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type) {
            // Short form that passes a null userState. Overlapping calls made this way cannot be
            // told apart by UserState in the handler.
            this.FetchAlertKeywordCollectionAsync(companyId, type, null);
        }
        
        /// <remarks/>
        public void FetchAlertKeywordCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type, object userState) {
            // Each of the three delegates is built on the first call and kept in a field. Later
            // calls on the same client reuse these instances instead of allocating new ones.
            if ((this.onBeginFetchAlertKeywordCollectionDelegate == null)) {
                this.onBeginFetchAlertKeywordCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchAlertKeywordCollection);
            }
            if ((this.onEndFetchAlertKeywordCollectionDelegate == null)) {
                this.onEndFetchAlertKeywordCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchAlertKeywordCollection);
            }
            if ((this.onFetchAlertKeywordCollectionCompletedDelegate == null)) {
                this.onFetchAlertKeywordCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAlertKeywordCollectionCompleted);
            }
            // Packs the company id at 0 and the type at 1, the order
            // OnBeginFetchAlertKeywordCollection reads them. InvokeAsync then runs the begin step,
            // the end step and the posted completion in that order. This method returns before the
            // reply arrives.
            base.InvokeAsync(this.onBeginFetchAlertKeywordCollectionDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchAlertKeywordCollectionDelegate, this.onFetchAlertKeywordCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for barcode transactions. The EditorBrowsable Advanced marking
        /// keeps it out of ordinary IntelliSense lists, but it stays callable through an
        /// IDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchBarcodeTransactions(string stageGuid, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel proxy, which sends the request. The callback fires when the
            // reply arrives, and asyncState travels in the returned IAsyncResult.
            return base.Channel.BeginFetchBarcodeTransactions(stageGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchBarcodeTransactions(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching Begin call. Called before the reply
            // has arrived, it waits for it, and it rethrows any fault or communication error from
            // the call.
            return base.Channel.EndFetchBarcodeTransactions(result);
        }
        
        /// <summary>
        /// Begin step for barcode transactions. This operation takes one argument, so the stage
        /// guid at index 0 is the only element read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchBarcodeTransactions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast rather than an unboxing, so a null stage guid passes through
            // as null instead of throwing here.
            string stageGuid = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchBarcodeTransactions(stageGuid, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the other end steps: the string reply becomes Results[0] for
        /// FetchBarcodeTransactionsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchBarcodeTransactions(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchBarcodeTransactions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchBarcodeTransactionsCompleted on the posted context, and does nothing when
        /// there are no subscribers.
        /// </summary>
        private void OnFetchBarcodeTransactionsCompleted(object state) {
            if ((this.FetchBarcodeTransactionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchBarcodeTransactionsCompleted(this, new FetchBarcodeTransactionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchBarcodeTransactionsAsync(string stageGuid) {
            // Convenience overload with a null userState.
            this.FetchBarcodeTransactionsAsync(stageGuid, null);
        }
        
        /// <remarks/>
        public void FetchBarcodeTransactionsAsync(string stageGuid, object userState) {
            // Lazily creates the three delegates for this operation; each field is set on the
            // first call and reused afterwards.
            if ((this.onBeginFetchBarcodeTransactionsDelegate == null)) {
                this.onBeginFetchBarcodeTransactionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchBarcodeTransactions);
            }
            if ((this.onEndFetchBarcodeTransactionsDelegate == null)) {
                this.onEndFetchBarcodeTransactionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchBarcodeTransactions);
            }
            if ((this.onFetchBarcodeTransactionsCompletedDelegate == null)) {
                this.onFetchBarcodeTransactionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchBarcodeTransactionsCompleted);
            }
            // One-element array, matching OnBeginFetchBarcodeTransactions, which reads index 0.
            base.InvokeAsync(this.onBeginFetchBarcodeTransactionsDelegate, new object[] {
                        stageGuid}, this.onEndFetchBarcodeTransactionsDelegate, this.onFetchBarcodeTransactionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin for barcode links keyed by a link guid string, which is sent to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchBarcodeLinks(string linkGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchBarcodeLinks(linkGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchBarcodeLinks(System.IAsyncResult result) {
            // Returns the string reply of the matching BeginFetchBarcodeLinks call, or rethrows
            // the error that call ended with.
            return base.Channel.EndFetchBarcodeLinks(result);
        }
        
        private System.IAsyncResult OnBeginFetchBarcodeLinks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the link guid from index 0, where FetchBarcodeLinksAsync puts it; a null value
            // passes through.
            string linkGuid = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchBarcodeLinks(linkGuid, callback, asyncState);
        }
        
        /// <summary>
        /// End step for barcode links, shaped like the other end steps so InvokeAsync can treat
        /// every operation alike.
        /// </summary>
        private object[] OnEndFetchBarcodeLinks(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchBarcodeLinks(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed completion for barcode links. As with every completion here, a handler should
        /// check Error and Cancelled before it reads the reply.
        /// </summary>
        private void OnFetchBarcodeLinksCompleted(object state) {
            if ((this.FetchBarcodeLinksCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchBarcodeLinksCompleted(this, new FetchBarcodeLinksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchBarcodeLinksAsync(string linkGuid) {
            this.FetchBarcodeLinksAsync(linkGuid, null);
        }
        
        /// <remarks/>
        public void FetchBarcodeLinksAsync(string linkGuid, object userState) {
            // The delegates are created once per client and then reused by every later
            // barcode-links call.
            if ((this.onBeginFetchBarcodeLinksDelegate == null)) {
                this.onBeginFetchBarcodeLinksDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchBarcodeLinks);
            }
            if ((this.onEndFetchBarcodeLinksDelegate == null)) {
                this.onEndFetchBarcodeLinksDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchBarcodeLinks);
            }
            if ((this.onFetchBarcodeLinksCompletedDelegate == null)) {
                this.onFetchBarcodeLinksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchBarcodeLinksCompleted);
            }
            // Packs the single link guid at index 0.
            base.InvokeAsync(this.onBeginFetchBarcodeLinksDelegate, new object[] {
                        linkGuid}, this.onEndFetchBarcodeLinksDelegate, this.onFetchBarcodeLinksCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin for jobs by one company and a search date. The type is sent as a plain int, so no
        /// value range is checked on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobsByCompanyAndDate(int companyId, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobsByCompanyAndDate(companyId, searchDate, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobsByCompanyAndDate(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsByCompanyAndDate(result);
        }
        
        /// <summary>
        /// Reads three positional arguments. For example, FetchJobsByCompanyAndDateAsync(42, d, 1)
        /// packs {42, d, 1}, and this method reads companyId = 42 from index 0, searchDate = d from
        /// index 1 and type = 1 from index 2.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobsByCompanyAndDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // DateTime is a struct, so this unboxes the copy made at pack time, with its Kind
            // kept.
            System.DateTime searchDate = ((System.DateTime)(inValues[1]));
            int type = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchJobsByCompanyAndDate(companyId, searchDate, type, callback, asyncState);
        }
        
        /// <summary>
        /// End step for the single-company job lookup; the string reply is wrapped as Results[0].
        /// </summary>
        private object[] OnEndFetchJobsByCompanyAndDate(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobsByCompanyAndDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobsByCompanyAndDateCompleted if it has subscribers; otherwise the result is
        /// discarded.
        /// </summary>
        private void OnFetchJobsByCompanyAndDateCompleted(object state) {
            if ((this.FetchJobsByCompanyAndDateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsByCompanyAndDateCompleted(this, new FetchJobsByCompanyAndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobsByCompanyAndDateAsync(int companyId, System.DateTime searchDate, int type) {
            this.FetchJobsByCompanyAndDateAsync(companyId, searchDate, type, null);
        }
        
        /// <remarks/>
        public void FetchJobsByCompanyAndDateAsync(int companyId, System.DateTime searchDate, int type, object userState) {
            // Delegates are created on the first call and cached for later calls of this
            // operation.
            if ((this.onBeginFetchJobsByCompanyAndDateDelegate == null)) {
                this.onBeginFetchJobsByCompanyAndDateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobsByCompanyAndDate);
            }
            if ((this.onEndFetchJobsByCompanyAndDateDelegate == null)) {
                this.onEndFetchJobsByCompanyAndDateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobsByCompanyAndDate);
            }
            if ((this.onFetchJobsByCompanyAndDateCompletedDelegate == null)) {
                this.onFetchJobsByCompanyAndDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsByCompanyAndDateCompleted);
            }
            // This order must stay companyId, searchDate, type. Swapping the two ints would still
            // compile and unbox cleanly but would send each value in the other's role.
            base.InvokeAsync(this.onBeginFetchJobsByCompanyAndDateDelegate, new object[] {
                        companyId,
                        searchDate,
                        type}, this.onEndFetchJobsByCompanyAndDateDelegate, this.onFetchJobsByCompanyAndDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Variant for several companies. The companies arrive as one companyIds string, passed to
        /// the channel without parsing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobsByCompanyRangeAndDate(string companyIds, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobsByCompanyRangeAndDate(companyIds, searchDate, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobsByCompanyRangeAndDate(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsByCompanyRangeAndDate(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobsByCompanyRangeAndDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A string cast, so a null companyIds is carried through. searchDate and type follow
            // at indices 1 and 2, as in the single-company form.
            string companyIds = ((string)(inValues[0]));
            System.DateTime searchDate = ((System.DateTime)(inValues[1]));
            int type = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchJobsByCompanyRangeAndDate(companyIds, searchDate, type, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the range lookup's string reply for
        /// FetchJobsByCompanyRangeAndDateCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchJobsByCompanyRangeAndDate(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobsByCompanyRangeAndDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the range lookup's completion event, carrying the caller's userState through
        /// unchanged.
        /// </summary>
        private void OnFetchJobsByCompanyRangeAndDateCompleted(object state) {
            if ((this.FetchJobsByCompanyRangeAndDateCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsByCompanyRangeAndDateCompleted(this, new FetchJobsByCompanyRangeAndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobsByCompanyRangeAndDateAsync(string companyIds, System.DateTime searchDate, int type) {
            // Short form with a null userState.
            this.FetchJobsByCompanyRangeAndDateAsync(companyIds, searchDate, type, null);
        }
        
        /// <remarks/>
        public void FetchJobsByCompanyRangeAndDateAsync(string companyIds, System.DateTime searchDate, int type, object userState) {
            // The delegates for this operation are cached on first use, as for the other lookups.
            if ((this.onBeginFetchJobsByCompanyRangeAndDateDelegate == null)) {
                this.onBeginFetchJobsByCompanyRangeAndDateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobsByCompanyRangeAndDate);
            }
            if ((this.onEndFetchJobsByCompanyRangeAndDateDelegate == null)) {
                this.onEndFetchJobsByCompanyRangeAndDateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobsByCompanyRangeAndDate);
            }
            if ((this.onFetchJobsByCompanyRangeAndDateCompletedDelegate == null)) {
                this.onFetchJobsByCompanyRangeAndDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsByCompanyRangeAndDateCompleted);
            }
            // Packs companyIds, searchDate and type. Because the types differ by slot, a
            // reordering would make the begin step's casts throw InvalidCastException rather than
            // send wrong values.
            base.InvokeAsync(this.onBeginFetchJobsByCompanyRangeAndDateDelegate, new object[] {
                        companyIds,
                        searchDate,
                        type}, this.onEndFetchJobsByCompanyRangeAndDateDelegate, this.onFetchJobsByCompanyRangeAndDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The widest operation here: six request values plus callback and state, forwarded to the
        /// channel in declared order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobsByReportRange(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobsByReportRange(companyId, creatorId, fromDate, toDate, type, additionalValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobsByReportRange(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsByReportRange(result);
        }
        
        /// <summary>
        /// Six positional reads, indices 0 to 5. For example, FetchJobsByReportRangeAsync(7, 3,
        /// from, to, 2, "x") packs {7, 3, from, to, 2, "x"}. This method reads companyId = 7,
        /// creatorId = 3, fromDate = from, toDate = to, type = 2 and additionalValue = "x".
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobsByReportRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            // Both dates are passed on as given; nothing here checks that fromDate comes before
            // toDate.
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            int type = ((int)(inValues[4]));
            // additionalValue may be null; the reference cast passes it on as null.
            string additionalValue = ((string)(inValues[5]));
            return ((IDataService)(this)).BeginFetchJobsByReportRange(companyId, creatorId, fromDate, toDate, type, additionalValue, callback, asyncState);
        }
        
        /// <summary>
        /// End step for the report-range lookup; the string reply is wrapped as Results[0].
        /// </summary>
        private object[] OnEndFetchJobsByReportRange(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobsByReportRange(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobsByReportRangeCompleted if it has subscribers.
        /// </summary>
        private void OnFetchJobsByReportRangeCompleted(object state) {
            if ((this.FetchJobsByReportRangeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsByReportRangeCompleted(this, new FetchJobsByReportRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobsByReportRangeAsync(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue) {
            // Forwards all six values with a null userState.
            this.FetchJobsByReportRangeAsync(companyId, creatorId, fromDate, toDate, type, additionalValue, null);
        }
        
        /// <remarks/>
        public void FetchJobsByReportRangeAsync(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue, object userState) {
            // Lazy, per-client delegate caching, the same as for the other operations.
            if ((this.onBeginFetchJobsByReportRangeDelegate == null)) {
                this.onBeginFetchJobsByReportRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobsByReportRange);
            }
            if ((this.onEndFetchJobsByReportRangeDelegate == null)) {
                this.onEndFetchJobsByReportRangeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobsByReportRange);
            }
            if ((this.onFetchJobsByReportRangeCompletedDelegate == null)) {
                this.onFetchJobsByReportRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsByReportRangeCompleted);
            }
            // This array holds three ints and two DateTimes. Moving companyId, creatorId or type,
            // or swapping the two dates, still unboxes cleanly but sends values in the wrong
            // roles. Keep this order in step with OnBeginFetchJobsByReportRange.
            base.InvokeAsync(this.onBeginFetchJobsByReportRangeDelegate, new object[] {
                        companyId,
                        creatorId,
                        fromDate,
                        toDate,
                        type,
                        additionalValue}, this.onEndFetchJobsByReportRangeDelegate, this.onFetchJobsByReportRangeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin for a customer reference looked up by a job id, which is sent as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCustomerRefFromView(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerRefFromView(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCustomerRefFromView(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerRefFromView(result);
        }
        
        private System.IAsyncResult OnBeginFetchCustomerRefFromView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the job id from index 0; null passes through.
            string jobId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerRefFromView(jobId, callback, asyncState);
        }
        
        private object[] OnEndFetchCustomerRefFromView(System.IAsyncResult result) {
            // Wraps the customer-reference reply as Results[0].
            string retVal = ((IDataService)(this)).EndFetchCustomerRefFromView(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchCustomerRefFromViewCompleted on the posted context, if it has subscribers.
        /// </summary>
        private void OnFetchCustomerRefFromViewCompleted(object state) {
            if ((this.FetchCustomerRefFromViewCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerRefFromViewCompleted(this, new FetchCustomerRefFromViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomerRefFromViewAsync(string jobId) {
            this.FetchCustomerRefFromViewAsync(jobId, null);
        }
        
        /// <remarks/>
        public void FetchCustomerRefFromViewAsync(string jobId, object userState) {
            // Delegates are created on the first call and reused afterwards.
            if ((this.onBeginFetchCustomerRefFromViewDelegate == null)) {
                this.onBeginFetchCustomerRefFromViewDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerRefFromView);
            }
            if ((this.onEndFetchCustomerRefFromViewDelegate == null)) {
                this.onEndFetchCustomerRefFromViewDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerRefFromView);
            }
            if ((this.onFetchCustomerRefFromViewCompletedDelegate == null)) {
                this.onFetchCustomerRefFromViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerRefFromViewCompleted);
            }
            // Packs the single job id at index 0.
            base.InvokeAsync(this.onBeginFetchCustomerRefFromViewDelegate, new object[] {
                        jobId}, this.onEndFetchCustomerRefFromViewDelegate, this.onFetchCustomerRefFromViewCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin for a GUID lookup from a job id plus a company id. The reply arrives as a string,
        /// not as System.Guid, so any parsing is left to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchGUIDFromJob(string jobId, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGUIDFromJob(jobId, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchGUIDFromJob(System.IAsyncResult result) {
            return base.Channel.EndFetchGUIDFromJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchGUIDFromJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Mixed types: the string job id at index 0 and the boxed int company id at index 1.
            string jobId = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchGUIDFromJob(jobId, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchGUIDFromJob(System.IAsyncResult result) {
            // Ends the GUID lookup; the string comes back exactly as the service sent it.
            string retVal = ((IDataService)(this)).EndFetchGUIDFromJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchGUIDFromJobCompleted with the string reply, error state and userState.
        /// </summary>
        private void OnFetchGUIDFromJobCompleted(object state) {
            if ((this.FetchGUIDFromJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGUIDFromJobCompleted(this, new FetchGUIDFromJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGUIDFromJobAsync(string jobId, int companyId) {
            this.FetchGUIDFromJobAsync(jobId, companyId, null);
        }
        
        /// <remarks/>
        public void FetchGUIDFromJobAsync(string jobId, int companyId, object userState) {
            // Lazy delegate creation, cached per client.
            if ((this.onBeginFetchGUIDFromJobDelegate == null)) {
                this.onBeginFetchGUIDFromJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGUIDFromJob);
            }
            if ((this.onEndFetchGUIDFromJobDelegate == null)) {
                this.onEndFetchGUIDFromJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGUIDFromJob);
            }
            if ((this.onFetchGUIDFromJobCompletedDelegate == null)) {
                this.onFetchGUIDFromJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGUIDFromJobCompleted);
            }
            // The order jobId, companyId matches the reads in OnBeginFetchGUIDFromJob. Swapping
            // them would make the string cast at index 0 throw InvalidCastException.
            base.InvokeAsync(this.onBeginFetchGUIDFromJobDelegate, new object[] {
                        jobId,
                        companyId}, this.onEndFetchGUIDFromJobDelegate, this.onFetchGUIDFromJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as the job-based GUID lookup, but the second argument is a stage number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchGUIDFromStage(string jobId, int stage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGUIDFromStage(jobId, stage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchGUIDFromStage(System.IAsyncResult result) {
            return base.Channel.EndFetchGUIDFromStage(result);
        }
        
        private System.IAsyncResult OnBeginFetchGUIDFromStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            // The stage number is unboxed from index 1 as an int.
            int stage = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchGUIDFromStage(jobId, stage, callback, asyncState);
        }
        
        private object[] OnEndFetchGUIDFromStage(System.IAsyncResult result) {
            // Ends the stage-based GUID lookup and wraps its string reply.
            string retVal = ((IDataService)(this)).EndFetchGUIDFromStage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchGUIDFromStageCompleted if it has subscribers.
        /// </summary>
        private void OnFetchGUIDFromStageCompleted(object state) {
            if ((this.FetchGUIDFromStageCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGUIDFromStageCompleted(this, new FetchGUIDFromStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGUIDFromStageAsync(string jobId, int stage) {
            this.FetchGUIDFromStageAsync(jobId, stage, null);
        }
        
        /// <remarks/>
        public void FetchGUIDFromStageAsync(string jobId, int stage, object userState) {
            // The delegates are created once and reused by later calls.
            if ((this.onBeginFetchGUIDFromStageDelegate == null)) {
                this.onBeginFetchGUIDFromStageDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGUIDFromStage);
            }
            if ((this.onEndFetchGUIDFromStageDelegate == null)) {
                this.onEndFetchGUIDFromStageDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGUIDFromStage);
            }
            if ((this.onFetchGUIDFromStageCompletedDelegate == null)) {
                this.onFetchGUIDFromStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGUIDFromStageCompleted);
            }
            // Packs jobId at 0 and stage at 1, the order OnBeginFetchGUIDFromStage reads them.
            base.InvokeAsync(this.onBeginFetchGUIDFromStageDelegate, new object[] {
                        jobId,
                        stage}, this.onEndFetchGUIDFromStageDelegate, this.onFetchGUIDFromStageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin for a manifest selected by a stage id string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchManifestByStage(string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestByStage(stageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchManifestByStage(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestByStage(result);
        }
        
        private System.IAsyncResult OnBeginFetchManifestByStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the stage id from index 0; a null value passes through.
            string stageId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchManifestByStage(stageId, callback, asyncState);
        }
        
        private object[] OnEndFetchManifestByStage(System.IAsyncResult result) {
            // Wraps the manifest reply as Results[0].
            string retVal = ((IDataService)(this)).EndFetchManifestByStage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchManifestByStageCompleted if it has subscribers.
        /// </summary>
        private void OnFetchManifestByStageCompleted(object state) {
            if ((this.FetchManifestByStageCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestByStageCompleted(this, new FetchManifestByStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchManifestByStageAsync(string stageId) {
            this.FetchManifestByStageAsync(stageId, null);
        }
        
        /// <remarks/>
        public void FetchManifestByStageAsync(string stageId, object userState) {
            // Lazy creation of the manifest delegates, kept for reuse.
            if ((this.onBeginFetchManifestByStageDelegate == null)) {
                this.onBeginFetchManifestByStageDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchManifestByStage);
            }
            if ((this.onEndFetchManifestByStageDelegate == null)) {
                this.onEndFetchManifestByStageDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchManifestByStage);
            }
            if ((this.onFetchManifestByStageCompletedDelegate == null)) {
                this.onFetchManifestByStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestByStageCompleted);
            }
            // Packs the single stage id at index 0.
            base.InvokeAsync(this.onBeginFetchManifestByStageDelegate, new object[] {
                        stageId}, this.onEndFetchManifestByStageDelegate, this.onFetchManifestByStageCompletedDelegate, userState);
        }

        #region FetchJobStatusItemsByJobId

        /// <summary>
        /// Used through the IAsyncResult pattern on an IDataService reference. Call Begin with a
        /// callback, then call End with the same IAsyncResult, inside that callback or later, to
        /// get the string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchJobStatusItemsByJobId(string jobId, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the job id, callback and state to the channel unchanged.
            return base.Channel.BeginFetchJobStatusItemsByJobId(jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchJobStatusItemsByJobId(System.IAsyncResult result)
        {
            // Waits for the reply if called before completion, and rethrows a fault from the call.
            return base.Channel.EndFetchJobStatusItemsByJobId(result);
        }

        #endregion
    }
}
