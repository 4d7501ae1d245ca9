/*
 * Exposes the location ETA contact, message and warning operations of the secure data service as
 * event-based asynchronous calls built on the channel's Begin/End pairs. Each public ...Async
 * method creates three delegates on first use and passes them, with the boxed arguments, to
 * ClientBase.InvokeAsync. The begin delegate unboxes those arguments by position and calls the
 * explicit interface Begin method, which forwards to the channel. When the reply arrives, the end
 * delegate calls the matching End method and wraps its string result in a one-element array. The
 * completion delegate then converts the completed args into the operation's own args and raises
 * its Completed event; the cached delegate fields and events are per-instance state shared by
 * every call of one operation.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;




    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {
        
        /// <summary>
        /// Starts the audit collection fetch without blocking the caller. The three delegate fields
        /// are filled only on first use, then InvokeAsync begins the call with companyId and
        /// locationId boxed as int and double, in that order. userState is handed back unchanged as
        /// the completed event's UserState, so overlapping calls can be told apart.
        /// </summary>
        public void FetchLocationAuditCollectionAsync(int companyId, double locationId, object userState) {
            // Each null check builds its delegate once per client instance; later calls reuse the
            // same delegate objects instead of allocating new ones for every request.
            if ((this.onBeginFetchLocationAuditCollectionDelegate == null)) {
                this.onBeginFetchLocationAuditCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationAuditCollection);
            }
            if ((this.onEndFetchLocationAuditCollectionDelegate == null)) {
                this.onEndFetchLocationAuditCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationAuditCollection);
            }
            // The completion step is a SendOrPostCallback because InvokeAsync posts it through the
            // AsyncOperation it creates. Handlers therefore run on the synchronization context
            // that was current when this method was called, such as a UI thread.
            if ((this.onFetchLocationAuditCollectionCompletedDelegate == null)) {
                this.onFetchLocationAuditCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationAuditCollectionCompleted);
            }
            // The object array is the only way the arguments reach the begin delegate, which reads
            // them back by index. The order and boxed types here must match it exactly: a boxed
            // double unboxes only as double, and any other cast throws InvalidCastException.
            base.InvokeAsync(this.onBeginFetchLocationAuditCollectionDelegate, new object[] {
                        companyId,
                        locationId}, this.onEndFetchLocationAuditCollectionDelegate, this.onFetchLocationAuditCollectionCompletedDelegate, userState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationETAContact(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            // Reachable only through an ISecureDataService reference, which is how
            // OnBeginFetchLocationETAContact calls it. It passes companyId, id, the callback and
            // asyncState straight to the channel proxy, which sends the request and returns the
            // IAsyncResult that the End method needs later.
            return base.Channel.BeginFetchLocationETAContact(companyId, id, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationETAContact(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching BeginFetchLocationETAContact call.
            // The channel then returns the service's string reply, or rethrows the exception the
            // call ended with.
            return base.Channel.EndFetchLocationETAContact(result);
        }
        
        /// <summary>
        /// Begin delegate given to InvokeAsync. It unpacks the array built by
        /// FetchLocationETAContactAsync and calls through the interface so that the explicit Begin
        /// method above runs. callback and asyncState come from ClientBase and must pass through
        /// unchanged, because ClientBase uses them to drive the end and completion steps.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The casts must use the exact boxed types. For companyId 12 and id 5000 the array is
            // {12, 5000L}, and these lines yield 12 and 5000; reading the long at index 1 as int
            // would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationETAContact(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate, called by ClientBase once the channel signals completion. The array it
        /// returns becomes InvokeAsyncCompletedEventArgs.Results, so a reply "abc" becomes {"abc"}.
        /// If the End call throws, ClientBase records the exception as the completed args' Error
        /// instead.
        /// </summary>
        private object[] OnEndFetchLocationETAContact(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationETAContact(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by ClientBase. state is the InvokeAsyncCompletedEventArgs
        /// that ClientBase built for this call, which is why the cast below is expected to hold.
        /// </summary>
        private void OnFetchLocationETAContactCompleted(object state) {
            // With no subscriber, the outcome of the call, including any error, is discarded here.
            if ((this.FetchLocationETAContactCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed into the operation-specific
                // args, so handlers see the same outcome and the userState supplied when the call
                // started.
                this.FetchLocationETAContactCompleted(this, new FetchLocationETAContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Its completions carry a null UserState, so callers issuing
        /// overlapping fetches cannot match replies to requests by that value.
        /// </summary>
        public void FetchLocationETAContactAsync(int companyId, long id) {
            this.FetchLocationETAContactAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Arguments travel to OnBeginFetchLocationETAContact as {int, long}. Changing either
        /// parameter type here means changing the unboxing cast there as well.
        /// </summary>
        public void FetchLocationETAContactAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchLocationETAContactDelegate == null)) {
                this.onBeginFetchLocationETAContactDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAContact);
            }
            if ((this.onEndFetchLocationETAContactDelegate == null)) {
                this.onEndFetchLocationETAContactDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationETAContact);
            }
            if ((this.onFetchLocationETAContactCompletedDelegate == null)) {
                this.onFetchLocationETAContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAContactCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationETAContactDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchLocationETAContactDelegate, this.onFetchLocationETAContactCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationETAContacts(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
            // Forwards the contacts request for one company and customer to the channel proxy. The
            // returned IAsyncResult is what EndFetchLocationETAContacts must later receive.
            return base.Channel.BeginFetchLocationETAContacts(companyId, customerId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationETAContacts(System.IAsyncResult result) {
            // Yields the service reply as a single string; an exception from the call is rethrown
            // here rather than from the Begin method.
            return base.Channel.EndFetchLocationETAContacts(result);
        }
        
        /// <summary>
        /// Unpacks the two-int array built by FetchLocationETAContactsAsync and starts the call
        /// through the interface, which reaches the explicit Begin implementation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAContacts(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Both values were boxed as int, so for companyId 3 and customerId 88 the array is {3,
            // 88} and the two casts give back 3 and 88.
            int companyId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationETAContacts(companyId, customerId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array because InvokeAsync's end delegate must return
        /// object[]; index 0 holds the string for the completed args.
        /// </summary>
        private object[] OnEndFetchLocationETAContacts(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationETAContacts(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and turns the generic completed args into
        /// FetchLocationETAContactsCompletedEventArgs.
        /// </summary>
        private void OnFetchLocationETAContactsCompleted(object state) {
            // When no handler is attached, nothing is raised and the reply is discarded.
            if ((this.FetchLocationETAContactsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The args are built from the same Results array that
                // OnEndFetchLocationETAContacts produced, together with Error, Cancelled and
                // UserState.
                this.FetchLocationETAContactsCompleted(this, new FetchLocationETAContactsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState, so every completion from this overload reports a null
        /// UserState.
        /// </summary>
        public void FetchLocationETAContactsAsync(int companyId, int customerId) {
            this.FetchLocationETAContactsAsync(companyId, customerId, null);
        }
        
        /// <summary>
        /// Lazily creates and caches this operation's three delegates, then starts the call; the
        /// fields stay set for the life of the client.
        /// </summary>
        public void FetchLocationETAContactsAsync(int companyId, int customerId, object userState) {
            // Without this one-time creation, every call would allocate a fresh
            // BeginOperationDelegate bound to the same method.
            if ((this.onBeginFetchLocationETAContactsDelegate == null)) {
                this.onBeginFetchLocationETAContactsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAContacts);
            }
            if ((this.onEndFetchLocationETAContactsDelegate == null)) {
                this.onEndFetchLocationETAContactsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationETAContacts);
            }
            if ((this.onFetchLocationETAContactsCompletedDelegate == null)) {
                this.onFetchLocationETAContactsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAContactsCompleted);
            }
            // companyId must stay at index 0 and customerId at index 1, because
            // OnBeginFetchLocationETAContacts reads them back in that order.
            base.InvokeAsync(this.onBeginFetchLocationETAContactsDelegate, new object[] {
                        companyId,
                        customerId}, this.onEndFetchLocationETAContactsDelegate, this.onFetchLocationETAContactsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveLocationETAContact(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAContact instance, System.AsyncCallback callback, object asyncState) {
            // Hands the LocationETAContact reference and companyId to the channel, which
            // serializes the instance into the outgoing request.
            return base.Channel.BeginSaveLocationETAContact(companyId, instance, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveLocationETAContact(System.IAsyncResult result) {
            // Returns the service's string reply to the save; an exception from the save is
            // rethrown here.
            return base.Channel.EndSaveLocationETAContact(result);
        }
        
        /// <summary>
        /// Rebuilds the typed save arguments from the object array and starts the save through the
        /// interface.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationETAContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The instance is a reference type, so the array holds the same object the caller
            // passed; a null instance casts without error and reaches the channel as null.
            Pelratia.AdvancedServices.Geofencing.LocationETAContact instance = ((Pelratia.AdvancedServices.Geofencing.LocationETAContact)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveLocationETAContact(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the save reply into the one-element results array that ClientBase places on the
        /// completed args.
        /// </summary>
        private object[] OnEndSaveLocationETAContact(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveLocationETAContact(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLocationETAContactCompleted on the captured synchronization context once the
        /// save finishes or fails.
        /// </summary>
        private void OnSaveLocationETAContactCompleted(object state) {
            if ((this.SaveLocationETAContactCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers should check Error and Cancelled before reading the result, since the
                // outcome of a failed save arrives here as well.
                this.SaveLocationETAContactCompleted(this, new SaveLocationETAContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Save without user state; the completion's UserState is null.
        /// </summary>
        public void SaveLocationETAContactAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAContact instance) {
            this.SaveLocationETAContactAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Boxes companyId with the instance reference and starts the save. Repeated calls reuse
        /// the cached delegates and run independently, each distinguished only by its userState.
        /// </summary>
        public void SaveLocationETAContactAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAContact instance, object userState) {
            if ((this.onBeginSaveLocationETAContactDelegate == null)) {
                this.onBeginSaveLocationETAContactDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocationETAContact);
            }
            if ((this.onEndSaveLocationETAContactDelegate == null)) {
                this.onEndSaveLocationETAContactDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocationETAContact);
            }
            if ((this.onSaveLocationETAContactCompletedDelegate == null)) {
                this.onSaveLocationETAContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationETAContactCompleted);
            }
            // The array order {companyId, instance} is what OnBeginSaveLocationETAContact expects
            // at indexes 0 and 1.
            base.InvokeAsync(this.onBeginSaveLocationETAContactDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLocationETAContactDelegate, this.onSaveLocationETAContactCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationETAMessage(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            // Sends the single-message fetch for companyId and a long id to the channel proxy and
            // returns its pending IAsyncResult.
            return base.Channel.BeginFetchLocationETAMessage(companyId, id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationETAMessage(System.IAsyncResult result) {
            // Completes the message fetch and returns the reply string, or rethrows the error the
            // call ended with.
            return base.Channel.EndFetchLocationETAMessage(result);
        }
        
        /// <summary>
        /// Begin delegate for the single-message fetch; it reads an int and a long from the array
        /// and calls the explicit Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For companyId 7 and id 42 the array holds {7, 42L}. Index 1 is boxed as long, so it
            // must be unboxed as long even when the value would fit in an int.
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationETAMessage(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// A null reply is wrapped as {null}, so the results array always has exactly one element
        /// for this operation.
        /// </summary>
        private object[] OnEndFetchLocationETAMessage(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationETAMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completed state into FetchLocationETAMessageCompletedEventArgs and raises
        /// the event if anyone listens.
        /// </summary>
        private void OnFetchLocationETAMessageCompleted(object state) {
            if ((this.FetchLocationETAMessageCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAMessageCompleted(this, new FetchLocationETAMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with a null userState.
        /// </summary>
        public void FetchLocationETAMessageAsync(int companyId, long id) {
            this.FetchLocationETAMessageAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Starts the single-message fetch; the delegates created here are reused by later calls on
        /// the same client.
        /// </summary>
        public void FetchLocationETAMessageAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchLocationETAMessageDelegate == null)) {
                this.onBeginFetchLocationETAMessageDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAMessage);
            }
            if ((this.onEndFetchLocationETAMessageDelegate == null)) {
                this.onEndFetchLocationETAMessageDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationETAMessage);
            }
            if ((this.onFetchLocationETAMessageCompletedDelegate == null)) {
                this.onFetchLocationETAMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAMessageCompleted);
            }
            // Must stay in step with OnBeginFetchLocationETAMessage: an int at index 0 and a long
            // at index 1.
            base.InvokeAsync(this.onBeginFetchLocationETAMessageDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchLocationETAMessageDelegate, this.onFetchLocationETAMessageCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationETAMessages(int companyId, System.AsyncCallback callback, object asyncState) {
            // Only companyId is sent for this fetch; the channel returns the IAsyncResult for the
            // pending request.
            return base.Channel.BeginFetchLocationETAMessages(companyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationETAMessages(System.IAsyncResult result) {
            // Returns the reply for the whole-company message fetch as one string.
            return base.Channel.EndFetchLocationETAMessages(result);
        }
        
        /// <summary>
        /// The array for this operation has a single element, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For companyId 9 the array is {9} and this cast yields 9; there is no second index to
            // read.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationETAMessages(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply so it matches the object[] shape that ClientBase expects from
        /// every end delegate.
        /// </summary>
        private object[] OnEndFetchLocationETAMessages(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationETAMessages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationETAMessagesCompleted with the outcome when a handler is attached;
        /// otherwise the result is discarded.
        /// </summary>
        private void OnFetchLocationETAMessagesCompleted(object state) {
            if ((this.FetchLocationETAMessagesCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAMessagesCompleted(this, new FetchLocationETAMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same fetch with a null userState.
        /// </summary>
        public void FetchLocationETAMessagesAsync(int companyId) {
            this.FetchLocationETAMessagesAsync(companyId, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and starts the one-argument call.
        /// </summary>
        public void FetchLocationETAMessagesAsync(int companyId, object userState) {
            if ((this.onBeginFetchLocationETAMessagesDelegate == null)) {
                this.onBeginFetchLocationETAMessagesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAMessages);
            }
            if ((this.onEndFetchLocationETAMessagesDelegate == null)) {
                this.onEndFetchLocationETAMessagesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationETAMessages);
            }
            if ((this.onFetchLocationETAMessagesCompletedDelegate == null)) {
                this.onFetchLocationETAMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAMessagesCompleted);
            }
            // A one-element array; adding a parameter means adding a matching index read in
            // OnBeginFetchLocationETAMessages.
            base.InvokeAsync(this.onBeginFetchLocationETAMessagesDelegate, new object[] {
                        companyId}, this.onEndFetchLocationETAMessagesDelegate, this.onFetchLocationETAMessagesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationETAMessagesByCustomerId(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
            // Forwards the customer-filtered message fetch, companyId first and customerId second,
            // to the channel.
            return base.Channel.BeginFetchLocationETAMessagesByCustomerId(companyId, customerId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationETAMessagesByCustomerId(System.IAsyncResult result) {
            // Returns the filtered message reply or rethrows the call's error.
            return base.Channel.EndFetchLocationETAMessagesByCustomerId(result);
        }
        
        /// <summary>
        /// Unpacks two ints and calls the explicit Begin method through the interface cast, since
        /// that method is not reachable on the class directly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAMessagesByCustomerId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For companyId 4 and customerId 250 the array is {4, 250}. Swapping the indexes would
            // still cast without error but would send the two ids in the wrong roles.
            int companyId = ((int)(inValues[0]));
            int customerId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationETAMessagesByCustomerId(companyId, customerId, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for the filtered fetch; its one-element result array is what the completed
        /// args receive as Results.
        /// </summary>
        private object[] OnEndFetchLocationETAMessagesByCustomerId(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationETAMessagesByCustomerId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posts the outcome to FetchLocationETAMessagesByCustomerIdCompleted subscribers,
        /// including Error and Cancelled.
        /// </summary>
        private void OnFetchLocationETAMessagesByCustomerIdCompleted(object state) {
            if ((this.FetchLocationETAMessagesByCustomerIdCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAMessagesByCustomerIdCompleted(this, new FetchLocationETAMessagesByCustomerIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state for the filtered fetch.
        /// </summary>
        public void FetchLocationETAMessagesByCustomerIdAsync(int companyId, int customerId) {
            this.FetchLocationETAMessagesByCustomerIdAsync(companyId, customerId, null);
        }
        
        /// <summary>
        /// Starts the filtered fetch after ensuring its three cached delegates exist.
        /// </summary>
        public void FetchLocationETAMessagesByCustomerIdAsync(int companyId, int customerId, object userState) {
            if ((this.onBeginFetchLocationETAMessagesByCustomerIdDelegate == null)) {
                this.onBeginFetchLocationETAMessagesByCustomerIdDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAMessagesByCustomerId);
            }
            if ((this.onEndFetchLocationETAMessagesByCustomerIdDelegate == null)) {
                this.onEndFetchLocationETAMessagesByCustomerIdDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationETAMessagesByCustomerId);
            }
            if ((this.onFetchLocationETAMessagesByCustomerIdCompletedDelegate == null)) {
                this.onFetchLocationETAMessagesByCustomerIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAMessagesByCustomerIdCompleted);
            }
            // Both ids are boxed as int, matching the int casts in
            // OnBeginFetchLocationETAMessagesByCustomerId.
            base.InvokeAsync(this.onBeginFetchLocationETAMessagesByCustomerIdDelegate, new object[] {
                        companyId,
                        customerId}, this.onEndFetchLocationETAMessagesByCustomerIdDelegate, this.onFetchLocationETAMessagesByCustomerIdCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveLocationETAMessage(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAMessage instance, System.AsyncCallback callback, object asyncState) {
            // Sends the LocationETAMessage instance and companyId to the channel as a save
            // request.
            return base.Channel.BeginSaveLocationETAMessage(companyId, instance, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveLocationETAMessage(System.IAsyncResult result) {
            // Returns the string the service gives back for the message save.
            return base.Channel.EndSaveLocationETAMessage(result);
        }
        
        /// <summary>
        /// Begin delegate for the message save; it reads companyId and the message instance from
        /// the array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationETAMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast accepts null or a LocationETAMessage; any other object at index 1 would
            // throw InvalidCastException.
            Pelratia.AdvancedServices.Geofencing.LocationETAMessage instance = ((Pelratia.AdvancedServices.Geofencing.LocationETAMessage)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveLocationETAMessage(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply as {reply} for ClientBase.
        /// </summary>
        private object[] OnEndSaveLocationETAMessage(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveLocationETAMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveLocationETAMessageCompleted with the save outcome on the captured context.
        /// </summary>
        private void OnSaveLocationETAMessageCompleted(object state) {
            if ((this.SaveLocationETAMessageCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationETAMessageCompleted(this, new SaveLocationETAMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Message save without user state; the completion's UserState is null.
        /// </summary>
        public void SaveLocationETAMessageAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAMessage instance) {
            this.SaveLocationETAMessageAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Starts the message save; several saves may be in flight at once, each reported through
        /// the same event.
        /// </summary>
        public void SaveLocationETAMessageAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAMessage instance, object userState) {
            if ((this.onBeginSaveLocationETAMessageDelegate == null)) {
                this.onBeginSaveLocationETAMessageDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveLocationETAMessage);
            }
            if ((this.onEndSaveLocationETAMessageDelegate == null)) {
                this.onEndSaveLocationETAMessageDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveLocationETAMessage);
            }
            if ((this.onSaveLocationETAMessageCompletedDelegate == null)) {
                this.onSaveLocationETAMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationETAMessageCompleted);
            }
            // Index 0 holds the boxed int companyId and index 1 the message reference, the order
            // OnBeginSaveLocationETAMessage reads.
            base.InvokeAsync(this.onBeginSaveLocationETAMessageDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveLocationETAMessageDelegate, this.onSaveLocationETAMessageCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationETAWarning(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
            // Forwards the single-warning fetch for companyId and a long Id to the channel.
            return base.Channel.BeginFetchLocationETAWarning(companyId, Id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationETAWarning(System.IAsyncResult result) {
            // Returns the warning reply as a string once the channel completes the call.
            return base.Channel.EndFetchLocationETAWarning(result);
        }
        
        /// <summary>
        /// Unpacks companyId and Id and starts the warning fetch through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAWarning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Id was boxed as long, so for Id 77 the array holds 77L and this cast returns 77.
            long Id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationETAWarning(companyId, Id, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array for the warning fetch.
        /// </summary>
        private object[] OnEndFetchLocationETAWarning(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationETAWarning(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the warning fetch outcome to FetchLocationETAWarningCompleted handlers, if any.
        /// </summary>
        private void OnFetchLocationETAWarningCompleted(object state) {
            if ((this.FetchLocationETAWarningCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAWarningCompleted(this, new FetchLocationETAWarningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Calls the three-argument overload with a null userState.
        /// </summary>
        public void FetchLocationETAWarningAsync(int companyId, long Id) {
            this.FetchLocationETAWarningAsync(companyId, Id, null);
        }
        
        /// <summary>
        /// Creates the warning-fetch delegates once, then starts the call with the boxed arguments.
        /// </summary>
        public void FetchLocationETAWarningAsync(int companyId, long Id, object userState) {
            if ((this.onBeginFetchLocationETAWarningDelegate == null)) {
                this.onBeginFetchLocationETAWarningDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAWarning);
            }
            if ((this.onEndFetchLocationETAWarningDelegate == null)) {
                this.onEndFetchLocationETAWarningDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationETAWarning);
            }
            if ((this.onFetchLocationETAWarningCompletedDelegate == null)) {
                this.onFetchLocationETAWarningCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAWarningCompleted);
            }
            // {companyId, Id} as int and long; the order is fixed by
            // OnBeginFetchLocationETAWarning.
            base.InvokeAsync(this.onBeginFetchLocationETAWarningDelegate, new object[] {
                        companyId,
                        Id}, this.onEndFetchLocationETAWarningDelegate, this.onFetchLocationETAWarningCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationETAWarnings(int companyId, long LocationId, System.AsyncCallback callback, object asyncState) {
            // Sends the warnings fetch for one company and a long LocationId to the channel.
            return base.Channel.BeginFetchLocationETAWarnings(companyId, LocationId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationETAWarnings(System.IAsyncResult result) {
            // Returns the warnings reply string or rethrows the call's error.
            return base.Channel.EndFetchLocationETAWarnings(result);
        }
        
        /// <summary>
        /// Reads companyId as int and LocationId as long from the array and calls the explicit
        /// Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationETAWarnings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // For LocationId 1001 the array holds 1001L, so the long cast succeeds.
            long LocationId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationETAWarnings(companyId, LocationId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the warnings reply as the single element of the results array.
        /// </summary>
        private object[] OnEndFetchLocationETAWarnings(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationETAWarnings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationETAWarningsCompleted from the posted completion state when a handler
        /// is attached.
        /// </summary>
        private void OnFetchLocationETAWarningsCompleted(object state) {
            if ((this.FetchLocationETAWarningsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationETAWarningsCompleted(this, new FetchLocationETAWarningsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Warnings fetch with a null userState.
        /// </summary>
        public void FetchLocationETAWarningsAsync(int companyId, long LocationId) {
            this.FetchLocationETAWarningsAsync(companyId, LocationId, null);
        }
        
        /// <summary>
        /// Starts the warnings fetch after the delegates are cached on first use.
        /// </summary>
        public void FetchLocationETAWarningsAsync(int companyId, long LocationId, object userState) {
            if ((this.onBeginFetchLocationETAWarningsDelegate == null)) {
                this.onBeginFetchLocationETAWarningsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchLocationETAWarnings);
            }
            if ((this.onEndFetchLocationETAWarningsDelegate == null)) {
                this.onEndFetchLocationETAWarningsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchLocationETAWarnings);
            }
            if ((this.onFetchLocationETAWarningsCompletedDelegate == null)) {
                this.onFetchLocationETAWarningsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationETAWarningsCompleted);
            }
            // LocationId is boxed as long at index 1, matching the cast in
            // OnBeginFetchLocationETAWarnings.
            base.InvokeAsync(this.onBeginFetchLocationETAWarningsDelegate, new object[] {
                        companyId,
                        LocationId}, this.onEndFetchLocationETAWarningsDelegate, this.onFetchLocationETAWarningsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveLocationETAWarning(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAWarning instance, System.AsyncCallback callback, object asyncState) {
            // Sends the LocationETAWarning instance with companyId to the channel as a save
            // request.
            return base.Channel.BeginSaveLocationETAWarning(companyId, instance, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveLocationETAWarning(System.IAsyncResult result) {
            // Returns the service's reply to the warning save.
            return base.Channel.EndSaveLocationETAWarning(result);
        }
        
        /// <summary>
        /// Begin delegate for the warning save; it unpacks companyId and the warning instance and
        /// calls through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationETAWarning(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The array holds the caller's own warning reference; a null value casts without error
            // and is passed on as null.
            Pelratia.AdvancedServices.Geofencing.LocationETAWarning instance = ((Pelratia.AdvancedServices.Geofencing.LocationETAWarning)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveLocationETAWarning(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the warning save reply for ClientBase's results array.
        /// </summary>
        private object[] OnEndSaveLocationETAWarning(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveLocationETAWarning(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the warning save outcome to SaveLocationETAWarningCompleted handlers on the
        /// captured context.
        /// </summary>
        private void OnSaveLocationETAWarningCompleted(object state) {
            if ((this.SaveLocationETAWarningCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationETAWarningCompleted(this, new SaveLocationETAWarningCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Warning save without user state; it forwards to the three-argument overload with null,
        /// so the completion's UserState is null.
        /// </summary>
        public void SaveLocationETAWarningAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAWarning instance) {
            this.SaveLocationETAWarningAsync(companyId, instance, null);
        }
    }
}
