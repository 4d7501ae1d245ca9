/*
 * Exposes remote data-service operations for location ETA messages, location ETA warnings and job
 * default geofence boundaries, each in two calling styles over one WCF channel. The explicit
 * IDataService Begin/End pairs forward straight to base.Channel and follow the IAsyncResult
 * pattern, and every operation here except the delete returns a string. The public Async methods
 * wrap those pairs in the event-based pattern: they pack the arguments into an object array and
 * hand ClientBase.InvokeAsync three lazily cached delegates. InvokeAsync calls the OnBegin
 * adapter, then the OnEnd adapter, and finally posts the results to the OnCompleted callback,
 * which raises the matching Completed event. Delegate fields and events are named per operation,
 * so the channel is the only state the operations share.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Explicit interface implementation that hands the call straight to the channel proxy.
        /// EditorBrowsableState.Advanced hides it from IntelliSense under default settings, which
        /// steers callers toward FetchLocationETAMessageAsync and its Completed event. Because the
        /// implementation is explicit, it can only be reached through an IDataService reference,
        /// which is why the adapters below cast this to IDataService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationETAMessage(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationETAMessage(id, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. A fault or
        /// communication error from the service is thrown here, not in Begin. In the event-based
        /// path, InvokeAsync catches that exception and reports it through the Error property of
        /// the completed event args.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationETAMessage(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationETAMessage(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature, so that InvokeAsync can start the
        /// call without knowing the parameters. inValues is the array built in
        /// FetchLocationETAMessageAsync, so its layout must match that array element for element.
        /// The callback and asyncState belong to InvokeAsync and are passed through untouched.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is an unboxing conversion, so the element must be a boxed long exactly. A boxed
            // int here would throw InvalidCastException rather than widen, which matters if the
            // parameter type of FetchLocationETAMessageAsync is ever changed.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationETAMessage(id, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate signature. It wraps the single string result in a
        /// one-element array, because InvokeAsync stores whatever this returns as the Results of
        /// the completed event args. If End throws, no array is built and the exception becomes
        /// e.Error instead.
        /// </summary>
        private object[] OnEndFetchLocationETAMessage(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationETAMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts once the call has finished. The state argument
        /// is always the InvokeAsyncCompletedEventArgs that ClientBase built from the OnEnd result
        /// or the caught exception. The callback runs through the synchronization context captured
        /// when the call started, so with a UI context a handler may touch UI objects directly.
        /// </summary>
        private void OnFetchLocationETAMessageCompleted(object state) {
            // With no subscriber, the result is simply dropped. The remote call has still run, so
            // a caller that never subscribed loses both the value and any error.
            if ((this.FetchLocationETAMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied one to one into the typed
                // args. Results here is the one-element array built by
                // OnEndFetchLocationETAMessage.
                this.FetchLocationETAMessageCompleted(this, new FetchLocationETAMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Use the other overload when several
        /// fetches may be in flight at once and the handler has to tell them apart.
        /// </summary>
        public void FetchLocationETAMessageAsync(long id) {
            this.FetchLocationETAMessageAsync(id, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued, and the string result arrives later through
        /// FetchLocationETAMessageCompleted. The userState given here comes back unchanged as
        /// e.UserState.
        /// </summary>
        public void FetchLocationETAMessageAsync(long id, object userState) {
            // Each of the three delegates is created on the first call and kept in its field, so
            // later calls reuse the same instances instead of allocating new ones. The three
            // checks are independent, so the order of the checks does not matter.
            if ((this.onBeginFetchLocationETAMessageDelegate == null)) {
                this.onBeginFetchLocationETAMessageDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAMessage);
            }
            if ((this.onEndFetchLocationETAMessageDelegate == null)) {
                this.onEndFetchLocationETAMessageDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationETAMessage);
            }
            if ((this.onFetchLocationETAMessageCompletedDelegate == null)) {
                this.onFetchLocationETAMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAMessageCompleted);
            }
            // The order of the values in this array is the contract with
            // OnBeginFetchLocationETAMessage. InvokeAsync passes the array to the begin adapter,
            // calls the end adapter when the channel completes, and then posts the outcome to the
            // completed callback together with userState.
            base.InvokeAsync(this.onBeginFetchLocationETAMessageDelegate, new object[] {
                        id}, this.onEndFetchLocationETAMessageDelegate, this.onFetchLocationETAMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same forwarding pattern as the single-message fetch, but keyed by an int company id
        /// instead of a long id. The result still comes back as one string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationETAMessages(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationETAMessages(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationETAMessages(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationETAMessages(result);
        }
        
        /// <summary>
        /// Reads index 0 as the company id, which matches the one-element array built in
        /// FetchLocationETAMessagesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element is unboxed as int. FetchLocationETAMessagesAsync boxes its int
            // parameter, so the types match, whereas a boxed long would fail here.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationETAMessages(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The single string is wrapped so that it ends up as the only element of e.Results in
        /// OnFetchLocationETAMessagesCompleted.
        /// </summary>
        private object[] OnEndFetchLocationETAMessages(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationETAMessages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationETAMessagesCompleted on the captured context. When the event has no
        /// handler, nothing is raised.
        /// </summary>
        private void OnFetchLocationETAMessagesCompleted(object state) {
            if ((this.FetchLocationETAMessagesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAMessagesCompleted(this, new FetchLocationETAMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so the handler receives null in e.UserState.
        /// </summary>
        public void FetchLocationETAMessagesAsync(int companyId) {
            this.FetchLocationETAMessagesAsync(companyId, null);
        }
        
        /// <summary>
        /// Event-based entry point for the company-wide fetch. It returns immediately, and the
        /// string arrives through FetchLocationETAMessagesCompleted.
        /// </summary>
        public void FetchLocationETAMessagesAsync(int companyId, object userState) {
            // Lazily caches the begin, end and completion delegates for this operation only. They
            // are not shared with the single-message fetch.
            if ((this.onBeginFetchLocationETAMessagesDelegate == null)) {
                this.onBeginFetchLocationETAMessagesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAMessages);
            }
            if ((this.onEndFetchLocationETAMessagesDelegate == null)) {
                this.onEndFetchLocationETAMessagesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationETAMessages);
            }
            if ((this.onFetchLocationETAMessagesCompletedDelegate == null)) {
                this.onFetchLocationETAMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAMessagesCompleted);
            }
            // The one-element array carries the boxed companyId that
            // OnBeginFetchLocationETAMessages unboxes at index 0.
            base.InvokeAsync(this.onBeginFetchLocationETAMessagesDelegate, new object[] {
                        companyId}, this.onEndFetchLocationETAMessagesDelegate, this.onFetchLocationETAMessagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two-key variant of the message fetch that passes both the company id and the customer id
        /// through to the channel, in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationETAMessagesByCustomerId(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationETAMessagesByCustomerId(companyId, customerId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationETAMessagesByCustomerId(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationETAMessagesByCustomerId(result);
        }
        
        /// <summary>
        /// Unpacks a two-element array whose order is fixed by
        /// FetchLocationETAMessagesByCustomerIdAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAMessagesByCustomerId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Both ids are int, so swapping their order in the packing array would not raise a
            // cast error. For example, packing {customerId, companyId} as {7, 3} would silently
            // send company 7 and customer 3.
            int companyId = ((int)(inValues[0]));
            // Index 1 holds the customer id, the second value packed by
            // FetchLocationETAMessagesByCustomerIdAsync.
            int customerId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationETAMessagesByCustomerId(companyId, customerId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result so it reaches the by-customer completed args as e.Results.
        /// </summary>
        private object[] OnEndFetchLocationETAMessagesByCustomerId(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationETAMessagesByCustomerId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posts the outcome to FetchLocationETAMessagesByCustomerIdCompleted only when a handler
        /// is attached.
        /// </summary>
        private void OnFetchLocationETAMessagesByCustomerIdCompleted(object state) {
            if ((this.FetchLocationETAMessagesByCustomerIdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAMessagesByCustomerIdCompleted(this, new FetchLocationETAMessagesByCustomerIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument convenience form that leaves userState null.
        /// </summary>
        public void FetchLocationETAMessagesByCustomerIdAsync(int companyId, int customerId) {
            this.FetchLocationETAMessagesByCustomerIdAsync(companyId, customerId, null);
        }
        
        /// <summary>
        /// Starts the by-customer fetch without blocking. The result, the error or the cancellation
        /// is reported through FetchLocationETAMessagesByCustomerIdCompleted.
        /// </summary>
        public void FetchLocationETAMessagesByCustomerIdAsync(int companyId, int customerId, object userState) {
            if ((this.onBeginFetchLocationETAMessagesByCustomerIdDelegate == null)) {
                this.onBeginFetchLocationETAMessagesByCustomerIdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAMessagesByCustomerId);
            }
            if ((this.onEndFetchLocationETAMessagesByCustomerIdDelegate == null)) {
                this.onEndFetchLocationETAMessagesByCustomerIdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationETAMessagesByCustomerId);
            }
            if ((this.onFetchLocationETAMessagesByCustomerIdCompletedDelegate == null)) {
                this.onFetchLocationETAMessagesByCustomerIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAMessagesByCustomerIdCompleted);
            }
            // companyId goes first and customerId second, matching the indexes read in
            // OnBeginFetchLocationETAMessagesByCustomerId.
            base.InvokeAsync(this.onBeginFetchLocationETAMessagesByCustomerIdDelegate, new object[] {
                        companyId,
                        customerId}, this.onEndFetchLocationETAMessagesByCustomerIdDelegate, this.onFetchLocationETAMessagesByCustomerIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole LocationETAMessage object to the channel, where it is serialized for the
        /// call, and the service's reply comes back as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationETAMessage(Pelratia.AdvancedServices.Geofencing.LocationETAMessage message, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationETAMessage(message, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocationETAMessage(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationETAMessage(result);
        }
        
        /// <summary>
        /// Unpacks the message object that SaveLocationETAMessageAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationETAMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference-type cast, so a null message passes through as null instead of
            // throwing. An object of any other type would throw InvalidCastException.
            Pelratia.AdvancedServices.Geofencing.LocationETAMessage message = ((Pelratia.AdvancedServices.Geofencing.LocationETAMessage)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocationETAMessage(message, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the save is wrapped as the single element of the results array.
        /// </summary>
        private object[] OnEndSaveLocationETAMessage(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLocationETAMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLocationETAMessageCompleted on the synchronization context captured when the
        /// save started.
        /// </summary>
        private void OnSaveLocationETAMessageCompleted(object state) {
            if ((this.SaveLocationETAMessageCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationETAMessageCompleted(this, new SaveLocationETAMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void SaveLocationETAMessageAsync(Pelratia.AdvancedServices.Geofencing.LocationETAMessage message) {
            this.SaveLocationETAMessageAsync(message, null);
        }
        
        /// <summary>
        /// Queues the save and returns at once, so the caller must not assume the message is stored
        /// until SaveLocationETAMessageCompleted reports no error.
        /// </summary>
        public void SaveLocationETAMessageAsync(Pelratia.AdvancedServices.Geofencing.LocationETAMessage message, object userState) {
            if ((this.onBeginSaveLocationETAMessageDelegate == null)) {
                this.onBeginSaveLocationETAMessageDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLocationETAMessage);
            }
            if ((this.onEndSaveLocationETAMessageDelegate == null)) {
                this.onEndSaveLocationETAMessageDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLocationETAMessage);
            }
            if ((this.onSaveLocationETAMessageCompletedDelegate == null)) {
                this.onSaveLocationETAMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationETAMessageCompleted);
            }
            // Packs the message as the single element that OnBeginSaveLocationETAMessage reads
            // back.
            base.InvokeAsync(this.onBeginSaveLocationETAMessageDelegate, new object[] {
                        message}, this.onEndSaveLocationETAMessageDelegate, this.onSaveLocationETAMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Single-warning fetch, keyed by a long whose parameter name is spelled Id. The name only
        /// matters locally, because the call forwards by position.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationETAWarning(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationETAWarning(Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationETAWarning(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationETAWarning(result);
        }
        
        /// <summary>
        /// Reads the boxed long that FetchLocationETAWarningAsync packed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAWarning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationETAWarning(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string so it becomes e.Results for the warning completed args.
        /// </summary>
        private object[] OnEndFetchLocationETAWarning(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationETAWarning(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationETAWarningCompleted when at least one handler is attached.
        /// </summary>
        private void OnFetchLocationETAWarningCompleted(object state) {
            if ((this.FetchLocationETAWarningCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAWarningCompleted(this, new FetchLocationETAWarningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchLocationETAWarningAsync(long Id) {
            this.FetchLocationETAWarningAsync(Id, null);
        }
        
        /// <summary>
        /// Event-based form of the warning fetch, which reports back through
        /// FetchLocationETAWarningCompleted.
        /// </summary>
        public void FetchLocationETAWarningAsync(long Id, object userState) {
            if ((this.onBeginFetchLocationETAWarningDelegate == null)) {
                this.onBeginFetchLocationETAWarningDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAWarning);
            }
            if ((this.onEndFetchLocationETAWarningDelegate == null)) {
                this.onEndFetchLocationETAWarningDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationETAWarning);
            }
            if ((this.onFetchLocationETAWarningCompletedDelegate == null)) {
                this.onFetchLocationETAWarningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAWarningCompleted);
            }
            // The single boxed long matches the unboxing in OnBeginFetchLocationETAWarning.
            base.InvokeAsync(this.onBeginFetchLocationETAWarningDelegate, new object[] {
                        Id}, this.onEndFetchLocationETAWarningDelegate, this.onFetchLocationETAWarningCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Warning list fetch that takes an int company id and a long location id, in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationETAWarnings(int CompanyId, long LocationId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationETAWarnings(CompanyId, LocationId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationETAWarnings(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationETAWarnings(result);
        }
        
        /// <summary>
        /// The two elements have different types, so both their order and their boxed types must
        /// match the packing array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAWarnings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is unboxed as int, which matches the int CompanyId that
            // FetchLocationETAWarningsAsync boxes first.
            int CompanyId = ((int)(inValues[0]));
            // Index 1 is unboxed as long. If the packing array held the two ids in the opposite
            // order, the int unbox would meet a boxed long and throw InvalidCastException, so that
            // mistake fails loudly rather than silently.
            long LocationId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationETAWarnings(CompanyId, LocationId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the sole element of the results.
        /// </summary>
        private object[] OnEndFetchLocationETAWarnings(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationETAWarnings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationETAWarningsCompleted with the results, error and cancellation flag
        /// from the finished call.
        /// </summary>
        private void OnFetchLocationETAWarningsCompleted(object state) {
            if ((this.FetchLocationETAWarningsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAWarningsCompleted(this, new FetchLocationETAWarningsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument convenience form with a null userState.
        /// </summary>
        public void FetchLocationETAWarningsAsync(int CompanyId, long LocationId) {
            this.FetchLocationETAWarningsAsync(CompanyId, LocationId, null);
        }
        
        /// <summary>
        /// Starts the warning list fetch and returns without waiting for it.
        /// </summary>
        public void FetchLocationETAWarningsAsync(int CompanyId, long LocationId, object userState) {
            if ((this.onBeginFetchLocationETAWarningsDelegate == null)) {
                this.onBeginFetchLocationETAWarningsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAWarnings);
            }
            if ((this.onEndFetchLocationETAWarningsDelegate == null)) {
                this.onEndFetchLocationETAWarningsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLocationETAWarnings);
            }
            if ((this.onFetchLocationETAWarningsCompletedDelegate == null)) {
                this.onFetchLocationETAWarningsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAWarningsCompleted);
            }
            // The order is CompanyId and then LocationId, as OnBeginFetchLocationETAWarnings
            // expects.
            base.InvokeAsync(this.onBeginFetchLocationETAWarningsDelegate, new object[] {
                        CompanyId,
                        LocationId}, this.onEndFetchLocationETAWarningsDelegate, this.onFetchLocationETAWarningsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a LocationETAWarning object to the channel to be saved, and the reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationETAWarning(Pelratia.AdvancedServices.Geofencing.LocationETAWarning warning, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationETAWarning(warning, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocationETAWarning(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationETAWarning(result);
        }
        
        /// <summary>
        /// Unpacks the warning that SaveLocationETAWarningAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationETAWarning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // As with the message save, a null warning survives the reference cast and is
            // forwarded as null.
            Pelratia.AdvancedServices.Geofencing.LocationETAWarning warning = ((Pelratia.AdvancedServices.Geofencing.LocationETAWarning)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocationETAWarning(warning, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result string so the completed handler can read it from e.Results.
        /// </summary>
        private object[] OnEndSaveLocationETAWarning(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLocationETAWarning(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posts the save outcome to SaveLocationETAWarningCompleted when a handler exists.
        /// </summary>
        private void OnSaveLocationETAWarningCompleted(object state) {
            if ((this.SaveLocationETAWarningCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationETAWarningCompleted(this, new SaveLocationETAWarningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveLocationETAWarningAsync(Pelratia.AdvancedServices.Geofencing.LocationETAWarning warning) {
            this.SaveLocationETAWarningAsync(warning, null);
        }
        
        /// <summary>
        /// Queues the warning save and returns immediately. Success is known only once
        /// SaveLocationETAWarningCompleted arrives with no error.
        /// </summary>
        public void SaveLocationETAWarningAsync(Pelratia.AdvancedServices.Geofencing.LocationETAWarning warning, object userState) {
            if ((this.onBeginSaveLocationETAWarningDelegate == null)) {
                this.onBeginSaveLocationETAWarningDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLocationETAWarning);
            }
            if ((this.onEndSaveLocationETAWarningDelegate == null)) {
                this.onEndSaveLocationETAWarningDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLocationETAWarning);
            }
            if ((this.onSaveLocationETAWarningCompletedDelegate == null)) {
                this.onSaveLocationETAWarningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationETAWarningCompleted);
            }
            // Packs the warning as the single element that OnBeginSaveLocationETAWarning reads.
            base.InvokeAsync(this.onBeginSaveLocationETAWarningDelegate, new object[] {
                        warning}, this.onEndSaveLocationETAWarningDelegate, this.onSaveLocationETAWarningCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches a job default geofence boundary by a long id and returns the service's string
        /// result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobDefaultGeoFenceBoundary(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobDefaultGeoFenceBoundary(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndFetchJobDefaultGeoFenceBoundary(result);
        }
        
        /// <summary>
        /// Reads the boxed long that FetchJobDefaultGeoFenceBoundaryAsync packed at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobDefaultGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobDefaultGeoFenceBoundary(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result for the boundary completed args.
        /// </summary>
        private object[] OnEndFetchJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobDefaultGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchJobDefaultGeoFenceBoundaryCompleted only when it has subscribers.
        /// </summary>
        private void OnFetchJobDefaultGeoFenceBoundaryCompleted(object state) {
            if ((this.FetchJobDefaultGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobDefaultGeoFenceBoundaryCompleted(this, new FetchJobDefaultGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void FetchJobDefaultGeoFenceBoundaryAsync(long id) {
            this.FetchJobDefaultGeoFenceBoundaryAsync(id, null);
        }
        
        /// <summary>
        /// Event-based boundary fetch that reports through
        /// FetchJobDefaultGeoFenceBoundaryCompleted.
        /// </summary>
        public void FetchJobDefaultGeoFenceBoundaryAsync(long id, object userState) {
            if ((this.onBeginFetchJobDefaultGeoFenceBoundaryDelegate == null)) {
                this.onBeginFetchJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobDefaultGeoFenceBoundary);
            }
            if ((this.onEndFetchJobDefaultGeoFenceBoundaryDelegate == null)) {
                this.onEndFetchJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobDefaultGeoFenceBoundary);
            }
            if ((this.onFetchJobDefaultGeoFenceBoundaryCompletedDelegate == null)) {
                this.onFetchJobDefaultGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobDefaultGeoFenceBoundaryCompleted);
            }
            // The single boxed long matches the unboxing in
            // OnBeginFetchJobDefaultGeoFenceBoundary.
            base.InvokeAsync(this.onBeginFetchJobDefaultGeoFenceBoundaryDelegate, new object[] {
                        id}, this.onEndFetchJobDefaultGeoFenceBoundaryDelegate, this.onFetchJobDefaultGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Saves a JobDefaultGeofenceRule. The parameter is named jobDefaultGeoFenceBoundary, but
        /// its type is the rule, and the reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobDefaultGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobDefaultGeoFenceBoundary(jobDefaultGeoFenceBoundary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
            return base.Channel.EndSaveJobDefaultGeoFenceBoundary(result);
        }
        
        /// <summary>
        /// Unpacks the rule object from index 0. A null value passes through the cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobDefaultGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary = ((Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJobDefaultGeoFenceBoundary(jobDefaultGeoFenceBoundary, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result string as the only element of e.Results.
        /// </summary>
        private object[] OnEndSaveJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJobDefaultGeoFenceBoundary(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveJobDefaultGeoFenceBoundaryCompleted on the captured context.
        /// </summary>
        private void OnSaveJobDefaultGeoFenceBoundaryCompleted(object state) {
            if ((this.SaveJobDefaultGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveJobDefaultGeoFenceBoundaryCompleted(this, new SaveJobDefaultGeoFenceBoundaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveJobDefaultGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary) {
            this.SaveJobDefaultGeoFenceBoundaryAsync(jobDefaultGeoFenceBoundary, null);
        }
        
        /// <summary>
        /// Queues the rule save and returns immediately, with the outcome delivered through
        /// SaveJobDefaultGeoFenceBoundaryCompleted.
        /// </summary>
        public void SaveJobDefaultGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary, object userState) {
            if ((this.onBeginSaveJobDefaultGeoFenceBoundaryDelegate == null)) {
                this.onBeginSaveJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobDefaultGeoFenceBoundary);
            }
            if ((this.onEndSaveJobDefaultGeoFenceBoundaryDelegate == null)) {
                this.onEndSaveJobDefaultGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobDefaultGeoFenceBoundary);
            }
            if ((this.onSaveJobDefaultGeoFenceBoundaryCompletedDelegate == null)) {
                this.onSaveJobDefaultGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobDefaultGeoFenceBoundaryCompleted);
            }
            // Packs the rule as the single element that OnBeginSaveJobDefaultGeoFenceBoundary
            // reads.
            base.InvokeAsync(this.onBeginSaveJobDefaultGeoFenceBoundaryDelegate, new object[] {
                        jobDefaultGeoFenceBoundary}, this.onEndSaveJobDefaultGeoFenceBoundaryDelegate, this.onSaveJobDefaultGeoFenceBoundaryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes using the whole JobDefaultGeofenceRule object rather than an id, and it is the
        /// only operation here with no return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobDefaultGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobDefaultGeoFenceBoundary(jobDefaultGeoFenceBoundary, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
            base.Channel.EndDeleteJobDefaultGeoFenceBoundary(result);
        }
        
        /// <summary>
        /// Unpacks the rule that the event-based delete packs at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobDefaultGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary = ((Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJobDefaultGeoFenceBoundary(jobDefaultGeoFenceBoundary, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there are no result values to carry. The completed callback below
        /// never reads Results, so the null is never dereferenced.
        /// </summary>
        private object[] OnEndDeleteJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobDefaultGeoFenceBoundary(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, which has only Error, Cancelled and UserState,
        /// because a delete yields no value to pass on.
        /// </summary>
        private void OnDeleteJobDefaultGeoFenceBoundaryCompleted(object state) {
            if ((this.DeleteJobDefaultGeoFenceBoundaryCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteJobDefaultGeoFenceBoundaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState, so e.UserState will be null in
        /// the completed handler.
        /// </summary>
        public void DeleteJobDefaultGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule jobDefaultGeoFenceBoundary) {
            this.DeleteJobDefaultGeoFenceBoundaryAsync(jobDefaultGeoFenceBoundary, null);
        }
    }
}
