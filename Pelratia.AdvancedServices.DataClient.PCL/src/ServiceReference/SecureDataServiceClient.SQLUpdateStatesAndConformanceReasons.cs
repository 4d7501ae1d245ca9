/*
 * Runs service operations on SQL updates, their states, conformance reasons and image reprocessing
 * as event-based asynchronous calls over a WCF channel. Each public XxxAsync method builds its
 * three delegates on first use, packs its arguments into an object array and hands everything to
 * ClientBase.InvokeAsync. The begin delegate unpacks that array by position and calls the explicit
 * interface Begin method, which forwards to the channel. The end delegate calls the matching End
 * method and wraps a returned string in a one-element array. InvokeAsync then posts the completion
 * callback, which raises the operation's Completed event with the results, error, cancellation
 * flag and user state; operations that return nothing report through plain
 * AsyncCompletedEventArgs.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {
        /// <summary>
        /// Posted by InvokeAsync as a SendOrPostCallback once the delete has finished. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built. The operation returns nothing, so
        /// only the error, the cancellation flag and the user state are passed on.
        /// </summary>
        private void OnDeleteSQLUpdatesCompleted(object state) {
            // With no subscriber the completion is dropped. An exception raised by the service
            // call is then never seen by whoever called DeleteSQLUpdatesAsync.
            if ((this.DeleteSQLUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteSQLUpdatesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state. Callers that must tell several pending deletes apart in the
        /// Completed handler need the three-argument form.
        /// </summary>
        public void DeleteSQLUpdatesAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance) {
            this.DeleteSQLUpdatesAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued. The outcome, including any fault, arrives only
        /// through DeleteSQLUpdatesCompleted.
        /// </summary>
        public void DeleteSQLUpdatesAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdates instance, object userState) {
            // Each of the three delegates is created on first use and kept in its field, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginDeleteSQLUpdatesDelegate == null)) {
                this.onBeginDeleteSQLUpdatesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteSQLUpdates);
            }
            if ((this.onEndDeleteSQLUpdatesDelegate == null)) {
                this.onEndDeleteSQLUpdatesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndDeleteSQLUpdates);
            }
            if ((this.onDeleteSQLUpdatesCompletedDelegate == null)) {
                this.onDeleteSQLUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSQLUpdatesCompleted);
            }
            // The array order must match the indexes OnBeginDeleteSQLUpdates reads: companyId at 0
            // and instance at 1. userState is carried separately and comes back as e.UserState.
            base.InvokeAsync(this.onBeginDeleteSQLUpdatesDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteSQLUpdatesDelegate, this.onDeleteSQLUpdatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation, hidden from ordinary IntelliSense by EditorBrowsable.
        /// It can only be called through an ISecureDataService reference, which is why every
        /// OnBegin helper casts this first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchSQLUpdates(int companyId, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState go straight to the channel. When the call comes from
            // InvokeAsync, these are ClientBase's own callback and state, not values supplied by
            // the user.
            return base.Channel.BeginFetchSQLUpdates(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that BeginFetchSQLUpdates returned. A fault or
        /// communication error from the service surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchSQLUpdates(System.IAsyncResult result) {
            return base.Channel.EndFetchSQLUpdates(result);
        }
        
        /// <summary>
        /// Fits the BeginOperationDelegate signature. inValues is the array built in
        /// FetchSQLUpdatesAsync, so index 0 holds the boxed company id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSQLUpdates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. FetchSQLUpdatesAsync boxes an int, so the (int)
            // cast succeeds; a boxed long or short at this index would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchSQLUpdates(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Fits the EndOperationDelegate signature. The single string is wrapped in a one-element
        /// array because ClientBase carries results as object[] and passes them on as e.Results.
        /// </summary>
        private object[] OnEndFetchSQLUpdates(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchSQLUpdates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this to the synchronization context captured when FetchSQLUpdatesAsync
        /// was called. If the call started on a UI thread, handlers run on that thread.
        /// </summary>
        private void OnFetchSQLUpdatesCompleted(object state) {
            if ((this.FetchSQLUpdatesCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array from OnEndFetchSQLUpdates and may be null when the End
                // call threw. The error travels alongside it, so handlers should check Error
                // before reading the result.
                this.FetchSQLUpdatesCompleted(this, new Pelratia.AdvancedServices.DataClient.ServiceReference.FetchSQLUpdatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same request with a null user state.
        /// </summary>
        public void FetchSQLUpdatesAsync(int companyId) {
            this.FetchSQLUpdatesAsync(companyId, null);
        }
        
        /// <summary>
        /// Sends only a company id. The string reply is delivered to FetchSQLUpdatesCompleted and
        /// not returned here.
        /// </summary>
        public void FetchSQLUpdatesAsync(int companyId, object userState) {
            if ((this.onBeginFetchSQLUpdatesDelegate == null)) {
                this.onBeginFetchSQLUpdatesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchSQLUpdates);
            }
            if ((this.onEndFetchSQLUpdatesDelegate == null)) {
                this.onEndFetchSQLUpdatesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchSQLUpdates);
            }
            if ((this.onFetchSQLUpdatesCompletedDelegate == null)) {
                this.onFetchSQLUpdatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSQLUpdatesCompleted);
            }
            // The one-element array {companyId} is exactly what OnBeginFetchSQLUpdates reads at
            // index 0.
            base.InvokeAsync(this.onBeginFetchSQLUpdatesDelegate, new object[] {
                        companyId}, this.onEndFetchSQLUpdatesDelegate, this.onFetchSQLUpdatesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends both the company id and the record id to the channel with ClientBase's callback
        /// and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchSQLUpdateState(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSQLUpdateState(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks only if the reply has not arrived yet. The returned string ends up in the
        /// one-element array built by OnEndFetchSQLUpdateState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchSQLUpdateState(System.IAsyncResult result) {
            return base.Channel.EndFetchSQLUpdateState(result);
        }
        
        /// <summary>
        /// Reads the two positions written by FetchSQLUpdateStateAsync: the company id at 0 and the
        /// record id at 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSQLUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // id was boxed as a long because the public parameter is long. A caller passing the
            // literal 42 has it widened to 42L before boxing, so this unbox succeeds; an array
            // filled with an int value here would throw.
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchSQLUpdateState(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Any exception from the End call propagates to ClientBase, which reports it as e.Error
        /// instead of results.
        /// </summary>
        private object[] OnEndFetchSQLUpdateState(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchSQLUpdateState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchSQLUpdateStateCompleted only when a handler is attached; otherwise the
        /// fetched string is discarded.
        /// </summary>
        private void OnFetchSQLUpdateStateCompleted(object state) {
            if ((this.FetchSQLUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Hands the raw results array on unchanged; any conversion from it to a typed
                // result happens in the event-args class.
                this.FetchSQLUpdateStateCompleted(this, new Pelratia.AdvancedServices.DataClient.ServiceReference.FetchSQLUpdateStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same request with a null user state.
        /// </summary>
        public void FetchSQLUpdateStateAsync(int companyId, long id) {
            this.FetchSQLUpdateStateAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Both ids are needed to address a single state record. The reply comes back through
        /// FetchSQLUpdateStateCompleted.
        /// </summary>
        public void FetchSQLUpdateStateAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchSQLUpdateStateDelegate == null)) {
                this.onBeginFetchSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchSQLUpdateState);
            }
            if ((this.onEndFetchSQLUpdateStateDelegate == null)) {
                this.onEndFetchSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchSQLUpdateState);
            }
            if ((this.onFetchSQLUpdateStateCompletedDelegate == null)) {
                this.onFetchSQLUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSQLUpdateStateCompleted);
            }
            // companyId then id, matching the indexes read in OnBeginFetchSQLUpdateState; swapping
            // them would unbox a long as int and throw.
            base.InvokeAsync(this.onBeginFetchSQLUpdateStateDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchSQLUpdateStateDelegate, this.onFetchSQLUpdateStateCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the state object with the company id. Serialization of instance is left to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveSQLUpdateState(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveSQLUpdateState(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the delete operation, saving returns a string, so completion uses a typed
        /// event-args class rather than AsyncCompletedEventArgs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveSQLUpdateState(System.IAsyncResult result) {
            return base.Channel.EndSaveSQLUpdateState(result);
        }
        
        /// <summary>
        /// Unpacks the save request. instance was stored at index 1 by SaveSQLUpdateStateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveSQLUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference-type cast lets a null instance through as null, so a null passed to
            // SaveSQLUpdateStateAsync reaches the channel unchanged.
            Pelratia.AdvancedServices.PDA.SQLUpdateState instance = ((Pelratia.AdvancedServices.PDA.SQLUpdateState)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveSQLUpdateState(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string from the service in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndSaveSQLUpdateState(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveSQLUpdateState(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context. Without a subscriber, neither the returned string nor
        /// any error is observed.
        /// </summary>
        private void OnSaveSQLUpdateStateCompleted(object state) {
            if ((this.SaveSQLUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes Results, Error, Cancelled and UserState to
                // SaveSQLUpdateStateCompletedEventArgs in that order.
                this.SaveSQLUpdateStateCompleted(this, new Pelratia.AdvancedServices.DataClient.ServiceReference.SaveSQLUpdateStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same save with a null user state.
        /// </summary>
        public void SaveSQLUpdateStateAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance) {
            this.SaveSQLUpdateStateAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the save and returns at once. The caller must not assume the state is stored
        /// until SaveSQLUpdateStateCompleted reports no error.
        /// </summary>
        public void SaveSQLUpdateStateAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance, object userState) {
            if ((this.onBeginSaveSQLUpdateStateDelegate == null)) {
                this.onBeginSaveSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveSQLUpdateState);
            }
            if ((this.onEndSaveSQLUpdateStateDelegate == null)) {
                this.onEndSaveSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveSQLUpdateState);
            }
            if ((this.onSaveSQLUpdateStateCompletedDelegate == null)) {
                this.onSaveSQLUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveSQLUpdateStateCompleted);
            }
            // companyId at 0 and the state object at 1, as OnBeginSaveSQLUpdateState expects.
            base.InvokeAsync(this.onBeginSaveSQLUpdateStateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveSQLUpdateStateDelegate, this.onSaveSQLUpdateStateCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the delete to the channel with ClientBase's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteSQLUpdateState(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteSQLUpdateState(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns void. The call still matters, because it completes the request and rethrows any
        /// fault from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteSQLUpdateState(System.IAsyncResult result) {
            base.Channel.EndDeleteSQLUpdateState(result);
        }
        
        /// <summary>
        /// Unpacks the delete request the same way as the save: the int at 0 and the state object
        /// at 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteSQLUpdateState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.SQLUpdateState instance = ((Pelratia.AdvancedServices.PDA.SQLUpdateState)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteSQLUpdateState(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Runs EndDeleteSQLUpdateState only for its side effects, so a failure is caught by
        /// ClientBase and becomes e.Error.
        /// </summary>
        private object[] OnEndDeleteSQLUpdateState(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteSQLUpdateState(result);
            // Returning null is enough here because OnDeleteSQLUpdateStateCompleted builds
            // AsyncCompletedEventArgs and never reads e.Results.
            return null;
        }
        
        /// <summary>
        /// Reports only success, failure or cancellation of the delete, since no data comes back.
        /// </summary>
        private void OnDeleteSQLUpdateStateCompleted(object state) {
            if ((this.DeleteSQLUpdateStateCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results are left out on purpose: plain AsyncCompletedEventArgs has no place for
                // them.
                this.DeleteSQLUpdateStateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same delete with a null user state.
        /// </summary>
        public void DeleteSQLUpdateStateAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance) {
            this.DeleteSQLUpdateStateAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the delete. DeleteSQLUpdateStateCompleted is the only signal that it finished or
        /// failed.
        /// </summary>
        public void DeleteSQLUpdateStateAsync(int companyId, Pelratia.AdvancedServices.PDA.SQLUpdateState instance, object userState) {
            if ((this.onBeginDeleteSQLUpdateStateDelegate == null)) {
                this.onBeginDeleteSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteSQLUpdateState);
            }
            if ((this.onEndDeleteSQLUpdateStateDelegate == null)) {
                this.onEndDeleteSQLUpdateStateDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndDeleteSQLUpdateState);
            }
            if ((this.onDeleteSQLUpdateStateCompletedDelegate == null)) {
                this.onDeleteSQLUpdateStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteSQLUpdateStateCompleted);
            }
            // The array layout must stay in step with OnBeginDeleteSQLUpdateState.
            base.InvokeAsync(this.onBeginDeleteSQLUpdateStateDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteSQLUpdateStateDelegate, this.onDeleteSQLUpdateStateCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a company id and an updates id. Unlike FetchSQLUpdateState, which takes a single
        /// record id, this request is keyed by the updates id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchSQLUpdateStates(int companyId, long updatesId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchSQLUpdateStates(companyId, updatesId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply as a single string. Its format is decided by the service, not by this
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchSQLUpdateStates(System.IAsyncResult result) {
            return base.Channel.EndFetchSQLUpdateStates(result);
        }
        
        /// <summary>
        /// Reads the updatesId that FetchSQLUpdateStatesAsync boxed as a long at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSQLUpdateStates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The same exact-type unbox rule applies: the value must have been boxed as long,
            // which the long parameter of the public method ensures.
            long updatesId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchSQLUpdateStates(companyId, updatesId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply string for e.Results.
        /// </summary>
        private object[] OnEndFetchSQLUpdateStates(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchSQLUpdateStates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards completion only when FetchSQLUpdateStatesCompleted has handlers.
        /// </summary>
        private void OnFetchSQLUpdateStatesCompleted(object state) {
            if ((this.FetchSQLUpdateStatesCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Errors and results reach the handler together. If Error is set, the results
                // array may be null.
                this.FetchSQLUpdateStatesCompleted(this, new Pelratia.AdvancedServices.DataClient.ServiceReference.FetchSQLUpdateStatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same request with a null user state.
        /// </summary>
        public void FetchSQLUpdateStatesAsync(int companyId, long updatesId) {
            this.FetchSQLUpdateStatesAsync(companyId, updatesId, null);
        }
        
        /// <summary>
        /// Starts the fetch of all state records for one updates id. The reply comes through
        /// FetchSQLUpdateStatesCompleted.
        /// </summary>
        public void FetchSQLUpdateStatesAsync(int companyId, long updatesId, object userState) {
            if ((this.onBeginFetchSQLUpdateStatesDelegate == null)) {
                this.onBeginFetchSQLUpdateStatesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchSQLUpdateStates);
            }
            if ((this.onEndFetchSQLUpdateStatesDelegate == null)) {
                this.onEndFetchSQLUpdateStatesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchSQLUpdateStates);
            }
            if ((this.onFetchSQLUpdateStatesCompletedDelegate == null)) {
                this.onFetchSQLUpdateStatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSQLUpdateStatesCompleted);
            }
            // companyId at 0 and updatesId at 1, matching OnBeginFetchSQLUpdateStates.
            base.InvokeAsync(this.onBeginFetchSQLUpdateStatesDelegate, new object[] {
                        companyId,
                        updatesId}, this.onEndFetchSQLUpdateStatesDelegate, this.onFetchSQLUpdateStatesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the company id and the vehicleReg string to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginReprocessPDAImages(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginReprocessPDAImages(companyId, vehicleReg, callback, asyncState);
        }
        
        /// <summary>
        /// Void End call. It still has to run so the request completes and any fault is rethrown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndReprocessPDAImages(System.IAsyncResult result) {
            base.Channel.EndReprocessPDAImages(result);
        }
        
        /// <summary>
        /// Unpacks an int at 0 and a string at 1.
        /// </summary>
        private System.IAsyncResult OnBeginReprocessPDAImages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null vehicleReg passes the string cast as null and is forwarded to the service
            // unchanged; no check is made here.
            string vehicleReg = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginReprocessPDAImages(companyId, vehicleReg, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the reprocess request. Only a failure produces anything, and it is reported
        /// through e.Error.
        /// </summary>
        private object[] OnEndReprocessPDAImages(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndReprocessPDAImages(result);
            // Returns null because OnReprocessPDAImagesCompleted never reads e.Results.
            return null;
        }
        
        /// <summary>
        /// Signals only completion or failure; the reprocessing itself produces no data for the
        /// client.
        /// </summary>
        private void OnReprocessPDAImagesCompleted(object state) {
            if ((this.ReprocessPDAImagesCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, cancellation flag and user state are copied into plain
                // AsyncCompletedEventArgs.
                this.ReprocessPDAImagesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same request with a null user state.
        /// </summary>
        public void ReprocessPDAImagesAsync(int companyId, string vehicleReg) {
            this.ReprocessPDAImagesAsync(companyId, vehicleReg, null);
        }
        
        /// <summary>
        /// Queues the reprocess call and returns immediately; the result comes through
        /// ReprocessPDAImagesCompleted.
        /// </summary>
        public void ReprocessPDAImagesAsync(int companyId, string vehicleReg, object userState) {
            if ((this.onBeginReprocessPDAImagesDelegate == null)) {
                this.onBeginReprocessPDAImagesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginReprocessPDAImages);
            }
            if ((this.onEndReprocessPDAImagesDelegate == null)) {
                this.onEndReprocessPDAImagesDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndReprocessPDAImages);
            }
            if ((this.onReprocessPDAImagesCompletedDelegate == null)) {
                this.onReprocessPDAImagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReprocessPDAImagesCompleted);
            }
            // companyId then vehicleReg, in the order OnBeginReprocessPDAImages casts them.
            base.InvokeAsync(this.onBeginReprocessPDAImagesDelegate, new object[] {
                        companyId,
                        vehicleReg}, this.onEndReprocessPDAImagesDelegate, this.onReprocessPDAImagesCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches one conformance reason by company id and record id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchConformanceReason(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceReason(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for that record.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchConformanceReason(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceReason(result);
        }
        
        /// <summary>
        /// Unpacks the int company id at 0 and the long id at 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchConformanceReason(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Relies on FetchConformanceReasonAsync having boxed id as a long; any other boxed
            // numeric type would fail this unbox.
            long id = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchConformanceReason(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element results array.
        /// </summary>
        private object[] OnEndFetchConformanceReason(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchConformanceReason(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured by InvokeAsync. Without handlers the fetched value is
        /// dropped.
        /// </summary>
        private void OnFetchConformanceReasonCompleted(object state) {
            if ((this.FetchConformanceReasonCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive the whole results array, plus the error,
                // cancellation flag and user state.
                this.FetchConformanceReasonCompleted(this, new Pelratia.AdvancedServices.DataClient.ServiceReference.FetchConformanceReasonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same request with a null user state.
        /// </summary>
        public void FetchConformanceReasonAsync(int companyId, long id) {
            this.FetchConformanceReasonAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Queues the fetch; FetchConformanceReasonCompleted carries the string back.
        /// </summary>
        public void FetchConformanceReasonAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchConformanceReasonDelegate == null)) {
                this.onBeginFetchConformanceReasonDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceReason);
            }
            if ((this.onEndFetchConformanceReasonDelegate == null)) {
                this.onEndFetchConformanceReasonDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchConformanceReason);
            }
            if ((this.onFetchConformanceReasonCompletedDelegate == null)) {
                this.onFetchConformanceReasonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceReasonCompleted);
            }
            // companyId at 0 and id at 1, matching OnBeginFetchConformanceReason.
            base.InvokeAsync(this.onBeginFetchConformanceReasonDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchConformanceReasonDelegate, this.onFetchConformanceReasonCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the conformance reason object and the company id to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveConformanceReason(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveConformanceReason(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a string, which OnEndSaveConformanceReason wraps for the Completed
        /// event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveConformanceReason(System.IAsyncResult result) {
            return base.Channel.EndSaveConformanceReason(result);
        }
        
        /// <summary>
        /// Unpacks the save request built by SaveConformanceReasonAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveConformanceReason(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null instance survives the reference cast and is sent as null.
            Pelratia.AdvancedServices.PDA.ConformanceReason instance = ((Pelratia.AdvancedServices.PDA.ConformanceReason)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveConformanceReason(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save reply for e.Results.
        /// </summary>
        private object[] OnEndSaveConformanceReason(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveConformanceReason(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber, neither the save reply nor a failure is observed.
        /// </summary>
        private void OnSaveConformanceReasonCompleted(object state) {
            if ((this.SaveConformanceReasonCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Carries the reply and the error together; handlers should check Error first.
                this.SaveConformanceReasonCompleted(this, new Pelratia.AdvancedServices.DataClient.ServiceReference.SaveConformanceReasonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same save with a null user state.
        /// </summary>
        public void SaveConformanceReasonAsync(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance) {
            this.SaveConformanceReasonAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the save. Completion and any failure arrive through
        /// SaveConformanceReasonCompleted.
        /// </summary>
        public void SaveConformanceReasonAsync(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance, object userState) {
            if ((this.onBeginSaveConformanceReasonDelegate == null)) {
                this.onBeginSaveConformanceReasonDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveConformanceReason);
            }
            if ((this.onEndSaveConformanceReasonDelegate == null)) {
                this.onEndSaveConformanceReasonDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveConformanceReason);
            }
            if ((this.onSaveConformanceReasonCompletedDelegate == null)) {
                this.onSaveConformanceReasonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveConformanceReasonCompleted);
            }
            // companyId at 0 and the reason object at 1, as OnBeginSaveConformanceReason expects.
            base.InvokeAsync(this.onBeginSaveConformanceReasonDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveConformanceReasonDelegate, this.onSaveConformanceReasonCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the delete of a conformance reason to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteConformanceReason(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteConformanceReason(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void End call that completes the request and rethrows any service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteConformanceReason(System.IAsyncResult result) {
            base.Channel.EndDeleteConformanceReason(result);
        }
        
        /// <summary>
        /// Unpacks the int and the reason object written by DeleteConformanceReasonAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteConformanceReason(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.ConformanceReason instance = ((Pelratia.AdvancedServices.PDA.ConformanceReason)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteConformanceReason(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the delete only for its side effects; ClientBase turns an exception into e.Error.
        /// </summary>
        private object[] OnEndDeleteConformanceReason(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteConformanceReason(result);
            // Null results are enough because OnDeleteConformanceReasonCompleted reports through
            // AsyncCompletedEventArgs.
            return null;
        }
        
        /// <summary>
        /// Tells handlers only whether the delete succeeded, failed or was cancelled.
        /// </summary>
        private void OnDeleteConformanceReasonCompleted(object state) {
            if ((this.DeleteConformanceReasonCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The results array is not forwarded, since the delete returns nothing.
                this.DeleteConformanceReasonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same delete with a null user state.
        /// </summary>
        public void DeleteConformanceReasonAsync(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance) {
            this.DeleteConformanceReasonAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Queues the delete and returns immediately.
        /// </summary>
        public void DeleteConformanceReasonAsync(int companyId, Pelratia.AdvancedServices.PDA.ConformanceReason instance, object userState) {
            if ((this.onBeginDeleteConformanceReasonDelegate == null)) {
                this.onBeginDeleteConformanceReasonDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteConformanceReason);
            }
            if ((this.onEndDeleteConformanceReasonDelegate == null)) {
                this.onEndDeleteConformanceReasonDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndDeleteConformanceReason);
            }
            if ((this.onDeleteConformanceReasonCompletedDelegate == null)) {
                this.onDeleteConformanceReasonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteConformanceReasonCompleted);
            }
            // The array layout must stay in step with the casts in OnBeginDeleteConformanceReason.
            base.InvokeAsync(this.onBeginDeleteConformanceReasonDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteConformanceReasonDelegate, this.onDeleteConformanceReasonCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests every conformance reason for a company; only the company id is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchConformanceReasons(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchConformanceReasons(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole list as one string from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchConformanceReasons(System.IAsyncResult result) {
            return base.Channel.EndFetchConformanceReasons(result);
        }
        
        /// <summary>
        /// Reads the single boxed int at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchConformanceReasons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchConformanceReasons(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array so ClientBase can pass it on as e.Results.
        /// </summary>
        private object[] OnEndFetchConformanceReasons(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchConformanceReasons(result);
            return new object[] {
                    retVal};
        }
    }
}
