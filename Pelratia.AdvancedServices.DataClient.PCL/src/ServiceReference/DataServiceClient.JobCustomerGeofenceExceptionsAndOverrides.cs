/*
 * Wraps the remote data service's geofence operations for standard-address boundaries, customer
 * exceptions and customer overrides in the event-based asynchronous pattern, built on the WCF
 * ClientBase proxy. Most operations are made of the same pieces: an explicit IDataService
 * Begin/End pair that forwards to the channel, private OnBegin/OnEnd adapters that unpack the
 * argument array and pack the result array, a completion handler that raises a public Completed
 * event, and public Async overloads that wire these together through lazily cached delegate fields
 * and ClientBase.InvokeAsync. Data goes from the Async argument into a one-element object array,
 * through the channel call, back as a one-element result array (or null for deletes), and out in
 * the event args with the caller's userState. The job geofence fetches and the exception and
 * override saves produce a string, while the deletes produce no result.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Starts the standard-address boundary save without blocking; the outcome arrives only
        /// through the completion callback cached below, never as a return value.
        /// </summary>
        public void SaveJobStandardAddressGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary, object userState) {
            // The three delegate fields are created on first use and then reused, so repeated
            // calls on the same client do not allocate new delegates.
            if ((this.onBeginSaveJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onBeginSaveJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobStandardAddressGeoFenceBoundary);
            }
            // The end delegate is what InvokeAsync calls once the channel reports completion; it
            // turns the channel result into the object array handed to the completion callback.
            if ((this.onEndSaveJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onEndSaveJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobStandardAddressGeoFenceBoundary);
            }
            // A SendOrPostCallback is needed because InvokeAsync posts completion through the
            // synchronization context captured at call time, so the Completed event can fire on
            // the caller's thread, such as a UI thread.
            if ((this.onSaveJobStandardAddressGeoFenceBoundaryCompletedDelegate == null)) {
                this.onSaveJobStandardAddressGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobStandardAddressGeoFenceBoundaryCompleted);
            }
            // The boundary is boxed into a one-element array; the OnBegin adapter reads it back
            // from index 0, so the order and count here must match that adapter.
            base.InvokeAsync(this.onBeginSaveJobStandardAddressGeoFenceBoundaryDelegate, new object[] {
                        jobStandardAddressGeoFenceBoundary}, this.onEndSaveJobStandardAddressGeoFenceBoundaryDelegate, this.onSaveJobStandardAddressGeoFenceBoundaryCompletedDelegate, userState);
        }
        /// <summary>
        /// The explicit implementation is hidden from ordinary IntelliSense, and it can only be
        /// reached through an IDataService reference, as the OnBegin adapter does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobStandardAddressGeoFenceBoundary(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel proxy, which sends the delete request; callback and
            // asyncState pass through unchanged so ClientBase can match the completion to its
            // pending operation.
            return base.Channel.BeginDeleteJobStandardAddressGeoFenceBoundary(jobStandardAddressGeoFenceBoundary, callback, asyncState);
        }

        /// <summary>
        /// End must be called with the IAsyncResult returned by the matching Begin; any fault the
        /// service returned is rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            // No value comes back from a delete; this call only completes the exchange and
            // surfaces errors.
            base.Channel.EndDeleteJobStandardAddressGeoFenceBoundary(result);
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync calls; it turns the
        /// untyped argument array into the typed interface call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobStandardAddressGeoFenceBoundary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast expects index 0 to hold a JobStandardAddressGeofenceRule; the public Async
            // method builds that array, and a wrong type would throw InvalidCastException before
            // any request is sent.
            Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary = ((Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule)(inValues[0]));
            // The cast to IDataService is required because the Begin method is an explicit
            // interface implementation and is not visible through this.
            return ((IDataService)(this)).BeginDeleteJobStandardAddressGeoFenceBoundary(jobStandardAddressGeoFenceBoundary, callback, asyncState);
        }

        /// <summary>
        /// Completes the delete during InvokeAsync's completion handling; if the End call throws,
        /// ClientBase captures the exception and reports it as the Error of the completion args
        /// instead of letting it escape.
        /// </summary>
        private object[] OnEndDeleteJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobStandardAddressGeoFenceBoundary(result);
            // Returning null is allowed because a delete has no output, so the completion args for
            // this operation carry a null Results.
            return null;
        }

        /// <summary>
        /// Runs through the captured synchronization context once the call finishes; state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built.
        /// </summary>
        private void OnDeleteJobStandardAddressGeoFenceBoundaryCompleted(object state) {
            // With no subscriber the result, including any Error, is not reported anywhere by this
            // method.
            if ((this.DeleteJobStandardAddressGeoFenceBoundaryCompleted != null)) {
                // The cast is valid because ClientBase always passes its own
                // InvokeAsyncCompletedEventArgs as the posted state.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is enough since a delete has no result; only
                // Error, Cancelled and the caller's UserState are carried over.
                this.DeleteJobStandardAddressGeoFenceBoundaryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell this call
        /// apart from other calls by state.
        /// </summary>
        public void DeleteJobStandardAddressGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary) {
            this.DeleteJobStandardAddressGeoFenceBoundaryAsync(jobStandardAddressGeoFenceBoundary, null);
        }

        /// <summary>
        /// Public entry point for deleting a boundary; it returns at once and the
        /// DeleteJobStandardAddressGeoFenceBoundaryCompleted event reports the outcome.
        /// </summary>
        public void DeleteJobStandardAddressGeoFenceBoundaryAsync(Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule jobStandardAddressGeoFenceBoundary, object userState) {
            if ((this.onBeginDeleteJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onBeginDeleteJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onEndDeleteJobStandardAddressGeoFenceBoundaryDelegate == null)) {
                this.onEndDeleteJobStandardAddressGeoFenceBoundaryDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobStandardAddressGeoFenceBoundary);
            }
            if ((this.onDeleteJobStandardAddressGeoFenceBoundaryCompletedDelegate == null)) {
                this.onDeleteJobStandardAddressGeoFenceBoundaryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobStandardAddressGeoFenceBoundaryCompleted);
            }
            // The userState given here is the one returned as UserState in the event args, which
            // lets one handler match concurrent deletes to their callers.
            base.InvokeAsync(this.onBeginDeleteJobStandardAddressGeoFenceBoundaryDelegate, new object[] {
                        jobStandardAddressGeoFenceBoundary}, this.onEndDeleteJobStandardAddressGeoFenceBoundaryDelegate, this.onDeleteJobStandardAddressGeoFenceBoundaryCompletedDelegate, userState);
        }

        /// <summary>
        /// Asks the service for the boundary collection of one company; the int id is sent as given
        /// with no range check on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobStandardAddressGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStandardAddressGeofenceBoundaryCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's answer as a string; any parsing into boundary objects is left to
        /// the code that handles the Completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobStandardAddressGeofenceBoundaryCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStandardAddressGeofenceBoundaryCollection(result);
        }

        /// <summary>
        /// Adapter used by InvokeAsync; it reads the company id back out of the argument array
        /// built by FetchJobStandardAddressGeofenceBoundaryCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobStandardAddressGeofenceBoundaryCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast needs a boxed int exactly; for a call with companyId 17 the array
            // holds a boxed 17 and this yields 17.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobStandardAddressGeofenceBoundaryCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Called by ClientBase when the channel signals completion; the string is wrapped so the
        /// completed event args can expose it.
        /// </summary>
        private object[] OnEndFetchJobStandardAddressGeofenceBoundaryCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobStandardAddressGeofenceBoundaryCollection(result);
            // The single-element array becomes e.Results, so the returned string sits at
            // Results[0] when the Completed handler runs.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted to the captured synchronization context; it converts the generic completion args
        /// into the operation-specific args type.
        /// </summary>
        private void OnFetchJobStandardAddressGeofenceBoundaryCollectionCompleted(object state) {
            if ((this.FetchJobStandardAddressGeofenceBoundaryCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is passed whole to
                // FetchJobStandardAddressGeofenceBoundaryCollectionCompletedEventArgs together
                // with the error, cancel flag and user state, so a failed call still raises the
                // event with Error set.
                this.FetchJobStandardAddressGeofenceBoundaryCollectionCompleted(this, new FetchJobStandardAddressGeofenceBoundaryCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the two-argument overload with userState null.
        /// </summary>
        public void FetchJobStandardAddressGeofenceBoundaryCollectionAsync(int companyId) {
            this.FetchJobStandardAddressGeofenceBoundaryCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Starts the fetch for companyId; the three delegate fields are filled on the first call
        /// and reused afterwards.
        /// </summary>
        public void FetchJobStandardAddressGeofenceBoundaryCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobStandardAddressGeofenceBoundaryCollectionDelegate == null)) {
                this.onBeginFetchJobStandardAddressGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStandardAddressGeofenceBoundaryCollection);
            }
            if ((this.onEndFetchJobStandardAddressGeofenceBoundaryCollectionDelegate == null)) {
                this.onEndFetchJobStandardAddressGeofenceBoundaryCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobStandardAddressGeofenceBoundaryCollection);
            }
            if ((this.onFetchJobStandardAddressGeofenceBoundaryCollectionCompletedDelegate == null)) {
                this.onFetchJobStandardAddressGeofenceBoundaryCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStandardAddressGeofenceBoundaryCollectionCompleted);
            }
            // The company id is boxed as the only element;
            // OnBeginFetchJobStandardAddressGeofenceBoundaryCollection unboxes it from index 0.
            base.InvokeAsync(this.onBeginFetchJobStandardAddressGeofenceBoundaryCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJobStandardAddressGeofenceBoundaryCollectionDelegate, this.onFetchJobStandardAddressGeofenceBoundaryCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests the customer geofence exceptions for one company through the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobCustomerGeofenceExceptions(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobCustomerGeofenceExceptions(companyId, callback, asyncState);
        }

        /// <summary>
        /// Ends the exceptions fetch and returns the service's string; a service fault is rethrown
        /// from here into ClientBase's completion handling.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobCustomerGeofenceExceptions(System.IAsyncResult result) {
            return base.Channel.EndFetchJobCustomerGeofenceExceptions(result);
        }

        /// <summary>
        /// Unpacks the company id that FetchJobCustomerGeofenceExceptionsAsync placed at index 0
        /// and starts the channel call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobCustomerGeofenceExceptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobCustomerGeofenceExceptions(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string in a one-element array, which ClientBase stores as e.Results
        /// for the completion callback.
        /// </summary>
        private object[] OnEndFetchJobCustomerGeofenceExceptions(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobCustomerGeofenceExceptions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchJobCustomerGeofenceExceptionsCompleted on the context captured when the call
        /// started, only if someone has subscribed.
        /// </summary>
        private void OnFetchJobCustomerGeofenceExceptionsCompleted(object state) {
            if ((this.FetchJobCustomerGeofenceExceptionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // For a call made with userState "A", the handler gets the string at Results[0]
                // and UserState "A", or Error set if the End call threw.
                this.FetchJobCustomerGeofenceExceptionsCompleted(this, new FetchJobCustomerGeofenceExceptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the exceptions fetch with no userState.
        /// </summary>
        public void FetchJobCustomerGeofenceExceptionsAsync(int companyId) {
            this.FetchJobCustomerGeofenceExceptionsAsync(companyId, null);
        }

        /// <summary>
        /// Reuses the cached begin, end and completion delegates; for companyId 42 the argument
        /// array is a boxed 42 and the event reports the string the service returned for it.
        /// </summary>
        public void FetchJobCustomerGeofenceExceptionsAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobCustomerGeofenceExceptionsDelegate == null)) {
                this.onBeginFetchJobCustomerGeofenceExceptionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobCustomerGeofenceExceptions);
            }
            if ((this.onEndFetchJobCustomerGeofenceExceptionsDelegate == null)) {
                this.onEndFetchJobCustomerGeofenceExceptionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobCustomerGeofenceExceptions);
            }
            if ((this.onFetchJobCustomerGeofenceExceptionsCompletedDelegate == null)) {
                this.onFetchJobCustomerGeofenceExceptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCustomerGeofenceExceptionsCompleted);
            }
            // InvokeAsync calls the begin delegate, then on completion the end delegate, then
            // posts the completion delegate with the caller's userState.
            base.InvokeAsync(this.onBeginFetchJobCustomerGeofenceExceptionsDelegate, new object[] {
                        companyId}, this.onEndFetchJobCustomerGeofenceExceptionsDelegate, this.onFetchJobCustomerGeofenceExceptionsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one JobGeofenceException to the service to be saved; the object goes to the
        /// channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobCustomerGeofenceException(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobCustomerGeofenceException(jobCustomerGeofenceException, callback, asyncState);
        }

        /// <summary>
        /// The save returns a string from the service, which reaches the caller as Results[0] of
        /// the completed event args.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobCustomerGeofenceException(System.IAsyncResult result) {
            return base.Channel.EndSaveJobCustomerGeofenceException(result);
        }

        /// <summary>
        /// The cast expects a JobGeofenceException at index 0, which
        /// SaveJobCustomerGeofenceExceptionAsync always puts there.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobCustomerGeofenceException(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceException)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJobCustomerGeofenceException(jobCustomerGeofenceException, callback, asyncState);
        }

        /// <summary>
        /// Packs the save's string into the result array; if End throws, this return is skipped and
        /// ClientBase reports the exception as Error.
        /// </summary>
        private object[] OnEndSaveJobCustomerGeofenceException(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJobCustomerGeofenceException(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the generic completion state into
        /// SaveJobCustomerGeofenceExceptionCompletedEventArgs and raises the event when it has
        /// subscribers.
        /// </summary>
        private void OnSaveJobCustomerGeofenceExceptionCompleted(object state) {
            if ((this.SaveJobCustomerGeofenceExceptionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results is passed through unchanged, so the event args built here see the same
                // one-element array produced by OnEndSaveJobCustomerGeofenceException.
                this.SaveJobCustomerGeofenceExceptionCompleted(this, new SaveJobCustomerGeofenceExceptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the exception save with no userState.
        /// </summary>
        public void SaveJobCustomerGeofenceExceptionAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException) {
            this.SaveJobCustomerGeofenceExceptionAsync(jobCustomerGeofenceException, null);
        }

        /// <summary>
        /// Public save entry point; it returns at once and the outcome is reported only through
        /// SaveJobCustomerGeofenceExceptionCompleted.
        /// </summary>
        public void SaveJobCustomerGeofenceExceptionAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException, object userState) {
            if ((this.onBeginSaveJobCustomerGeofenceExceptionDelegate == null)) {
                this.onBeginSaveJobCustomerGeofenceExceptionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobCustomerGeofenceException);
            }
            if ((this.onEndSaveJobCustomerGeofenceExceptionDelegate == null)) {
                this.onEndSaveJobCustomerGeofenceExceptionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobCustomerGeofenceException);
            }
            if ((this.onSaveJobCustomerGeofenceExceptionCompletedDelegate == null)) {
                this.onSaveJobCustomerGeofenceExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobCustomerGeofenceExceptionCompleted);
            }
            // The exception object is the only element of the argument array; its position must
            // match the index read in OnBeginSaveJobCustomerGeofenceException.
            base.InvokeAsync(this.onBeginSaveJobCustomerGeofenceExceptionDelegate, new object[] {
                        jobCustomerGeofenceException}, this.onEndSaveJobCustomerGeofenceExceptionDelegate, this.onSaveJobCustomerGeofenceExceptionCompletedDelegate, userState);
        }

        /// <summary>
        /// Asks the service to delete the given exception; the whole object is sent, not just an
        /// id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobCustomerGeofenceException(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobCustomerGeofenceException(jobCustomerGeofenceException, callback, asyncState);
        }

        /// <summary>
        /// Completes the exception delete; no value is returned, but a service fault is rethrown
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobCustomerGeofenceException(System.IAsyncResult result) {
            base.Channel.EndDeleteJobCustomerGeofenceException(result);
        }

        /// <summary>
        /// Reads the exception back from index 0 of the array built by
        /// DeleteJobCustomerGeofenceExceptionAsync and starts the channel call.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobCustomerGeofenceException(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceException)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJobCustomerGeofenceException(jobCustomerGeofenceException, callback, asyncState);
        }

        /// <summary>
        /// Finishes the delete; exceptions from the End call are caught by ClientBase and delivered
        /// as the Error of the completion args.
        /// </summary>
        private object[] OnEndDeleteJobCustomerGeofenceException(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobCustomerGeofenceException(result);
            // A null result array means Results is null in the completion args, so the completed
            // handler must not read it.
            return null;
        }

        /// <summary>
        /// Raises DeleteJobCustomerGeofenceExceptionCompleted through the captured context when a
        /// subscriber exists.
        /// </summary>
        private void OnDeleteJobCustomerGeofenceExceptionCompleted(object state) {
            if ((this.DeleteJobCustomerGeofenceExceptionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancel flag and user state are forwarded because the delete yields
                // no value.
                this.DeleteJobCustomerGeofenceExceptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the exception delete with a null userState.
        /// </summary>
        public void DeleteJobCustomerGeofenceExceptionAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException) {
            this.DeleteJobCustomerGeofenceExceptionAsync(jobCustomerGeofenceException, null);
        }

        /// <summary>
        /// Lazily builds and caches the three delegates, then hands the call to
        /// ClientBase.InvokeAsync.
        /// </summary>
        public void DeleteJobCustomerGeofenceExceptionAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceException jobCustomerGeofenceException, object userState) {
            if ((this.onBeginDeleteJobCustomerGeofenceExceptionDelegate == null)) {
                this.onBeginDeleteJobCustomerGeofenceExceptionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobCustomerGeofenceException);
            }
            if ((this.onEndDeleteJobCustomerGeofenceExceptionDelegate == null)) {
                this.onEndDeleteJobCustomerGeofenceExceptionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobCustomerGeofenceException);
            }
            if ((this.onDeleteJobCustomerGeofenceExceptionCompletedDelegate == null)) {
                this.onDeleteJobCustomerGeofenceExceptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobCustomerGeofenceExceptionCompleted);
            }
            // The caller's userState rides along to the completion args unchanged, which is the
            // only way to tell concurrent deletes apart in the handler.
            base.InvokeAsync(this.onBeginDeleteJobCustomerGeofenceExceptionDelegate, new object[] {
                        jobCustomerGeofenceException}, this.onEndDeleteJobCustomerGeofenceExceptionDelegate, this.onDeleteJobCustomerGeofenceExceptionCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests the customer geofence overrides for one company through the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJobCustomerGeofenceOverrides(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobCustomerGeofenceOverrides(companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the overrides as a string from the service; a fault from the service is rethrown
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJobCustomerGeofenceOverrides(System.IAsyncResult result) {
            return base.Channel.EndFetchJobCustomerGeofenceOverrides(result);
        }

        /// <summary>
        /// Unboxes the company id from index 0 of the argument array; a value that is not a boxed
        /// int would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobCustomerGeofenceOverrides(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJobCustomerGeofenceOverrides(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string so it becomes Results[0] of the completion args.
        /// </summary>
        private object[] OnEndFetchJobCustomerGeofenceOverrides(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchJobCustomerGeofenceOverrides(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchJobCustomerGeofenceOverridesCompleted on the captured synchronization
        /// context when a handler is attached.
        /// </summary>
        private void OnFetchJobCustomerGeofenceOverridesCompleted(object state) {
            if ((this.FetchJobCustomerGeofenceOverridesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The operation-specific args are built from the whole Results array plus the
                // error, cancel flag and user state, so handlers see failures as well as
                // successes.
                this.FetchJobCustomerGeofenceOverridesCompleted(this, new FetchJobCustomerGeofenceOverridesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the overrides fetch with no userState.
        /// </summary>
        public void FetchJobCustomerGeofenceOverridesAsync(int companyId) {
            this.FetchJobCustomerGeofenceOverridesAsync(companyId, null);
        }

        /// <summary>
        /// For companyId 42 and userState "B", the handler later receives the service's string for
        /// company 42 with UserState "B".
        /// </summary>
        public void FetchJobCustomerGeofenceOverridesAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobCustomerGeofenceOverridesDelegate == null)) {
                this.onBeginFetchJobCustomerGeofenceOverridesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobCustomerGeofenceOverrides);
            }
            if ((this.onEndFetchJobCustomerGeofenceOverridesDelegate == null)) {
                this.onEndFetchJobCustomerGeofenceOverridesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobCustomerGeofenceOverrides);
            }
            if ((this.onFetchJobCustomerGeofenceOverridesCompletedDelegate == null)) {
                this.onFetchJobCustomerGeofenceOverridesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobCustomerGeofenceOverridesCompleted);
            }
            // The boxed company id is the only element, matching the index read by
            // OnBeginFetchJobCustomerGeofenceOverrides.
            base.InvokeAsync(this.onBeginFetchJobCustomerGeofenceOverridesDelegate, new object[] {
                        companyId}, this.onEndFetchJobCustomerGeofenceOverridesDelegate, this.onFetchJobCustomerGeofenceOverridesCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends one JobGeofenceOverride to the service to be saved.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobCustomerGeofenceOverride(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveJobCustomerGeofenceOverride(jobCustomerGeofenceOverride, callback, asyncState);
        }

        /// <summary>
        /// Completes the override save and returns the service's string, or rethrows a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobCustomerGeofenceOverride(System.IAsyncResult result) {
            return base.Channel.EndSaveJobCustomerGeofenceOverride(result);
        }

        /// <summary>
        /// Casts index 0 back to JobGeofenceOverride; SaveJobCustomerGeofenceOverrideAsync is the
        /// code that places it there.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobCustomerGeofenceOverride(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJobCustomerGeofenceOverride(jobCustomerGeofenceOverride, callback, asyncState);
        }

        /// <summary>
        /// Packs the string result into a one-element array for the completion args.
        /// </summary>
        private object[] OnEndSaveJobCustomerGeofenceOverride(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveJobCustomerGeofenceOverride(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds SaveJobCustomerGeofenceOverrideCompletedEventArgs from the generic completion
        /// state and raises the event if it has subscribers.
        /// </summary>
        private void OnSaveJobCustomerGeofenceOverrideCompleted(object state) {
            if ((this.SaveJobCustomerGeofenceOverrideCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results holds the string from OnEndSaveJobCustomerGeofenceOverride at index 0,
                // or is null when the End call threw and Error is set instead.
                this.SaveJobCustomerGeofenceOverrideCompleted(this, new SaveJobCustomerGeofenceOverrideCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the override save with a null userState.
        /// </summary>
        public void SaveJobCustomerGeofenceOverrideAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride) {
            this.SaveJobCustomerGeofenceOverrideAsync(jobCustomerGeofenceOverride, null);
        }

        /// <summary>
        /// Public entry point for saving an override; it does not block and reports through
        /// SaveJobCustomerGeofenceOverrideCompleted.
        /// </summary>
        public void SaveJobCustomerGeofenceOverrideAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride, object userState) {
            if ((this.onBeginSaveJobCustomerGeofenceOverrideDelegate == null)) {
                this.onBeginSaveJobCustomerGeofenceOverrideDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobCustomerGeofenceOverride);
            }
            if ((this.onEndSaveJobCustomerGeofenceOverrideDelegate == null)) {
                this.onEndSaveJobCustomerGeofenceOverrideDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobCustomerGeofenceOverride);
            }
            if ((this.onSaveJobCustomerGeofenceOverrideCompletedDelegate == null)) {
                this.onSaveJobCustomerGeofenceOverrideCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobCustomerGeofenceOverrideCompleted);
            }
            // The override is boxed into a one-element array whose layout must stay in step with
            // OnBeginSaveJobCustomerGeofenceOverride.
            base.InvokeAsync(this.onBeginSaveJobCustomerGeofenceOverrideDelegate, new object[] {
                        jobCustomerGeofenceOverride}, this.onEndSaveJobCustomerGeofenceOverrideDelegate, this.onSaveJobCustomerGeofenceOverrideCompletedDelegate, userState);
        }

        /// <summary>
        /// Asks the service to delete the given override; the full object is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobCustomerGeofenceOverride(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobCustomerGeofenceOverride(jobCustomerGeofenceOverride, callback, asyncState);
        }

        /// <summary>
        /// Completes the override delete; it returns nothing but rethrows a service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobCustomerGeofenceOverride(System.IAsyncResult result) {
            base.Channel.EndDeleteJobCustomerGeofenceOverride(result);
        }

        /// <summary>
        /// Reads the override from index 0 and starts the channel call through the explicit
        /// interface member.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobCustomerGeofenceOverride(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride = ((Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJobCustomerGeofenceOverride(jobCustomerGeofenceOverride, callback, asyncState);
        }

        /// <summary>
        /// Finishes the delete; ClientBase catches any exception thrown here and passes it on as
        /// the completion Error.
        /// </summary>
        private object[] OnEndDeleteJobCustomerGeofenceOverride(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobCustomerGeofenceOverride(result);
            // Null is returned because the delete has no output, leaving Results null in the
            // completion args.
            return null;
        }

        /// <summary>
        /// Raises DeleteJobCustomerGeofenceOverrideCompleted through the captured context when a
        /// subscriber exists.
        /// </summary>
        private void OnDeleteJobCustomerGeofenceOverrideCompleted(object state) {
            if ((this.DeleteJobCustomerGeofenceOverrideCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancel flag and user state are reported, since the delete has no
                // value to pass on.
                this.DeleteJobCustomerGeofenceOverrideCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the override delete with a null userState.
        /// </summary>
        public void DeleteJobCustomerGeofenceOverrideAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride) {
            this.DeleteJobCustomerGeofenceOverrideAsync(jobCustomerGeofenceOverride, null);
        }

        /// <summary>
        /// Fills the cached delegates on first use and starts the delete through
        /// ClientBase.InvokeAsync.
        /// </summary>
        public void DeleteJobCustomerGeofenceOverrideAsync(Pelratia.AdvancedServices.Geofencing.JobGeofenceOverride jobCustomerGeofenceOverride, object userState) {
            if ((this.onBeginDeleteJobCustomerGeofenceOverrideDelegate == null)) {
                this.onBeginDeleteJobCustomerGeofenceOverrideDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobCustomerGeofenceOverride);
            }
            if ((this.onEndDeleteJobCustomerGeofenceOverrideDelegate == null)) {
                this.onEndDeleteJobCustomerGeofenceOverrideDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobCustomerGeofenceOverride);
            }
            if ((this.onDeleteJobCustomerGeofenceOverrideCompletedDelegate == null)) {
                this.onDeleteJobCustomerGeofenceOverrideCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobCustomerGeofenceOverrideCompleted);
            }
            // The override is the only argument and the caller's userState is returned unchanged
            // in the completion args.
            base.InvokeAsync(this.onBeginDeleteJobCustomerGeofenceOverrideDelegate, new object[] {
                        jobCustomerGeofenceOverride}, this.onEndDeleteJobCustomerGeofenceOverrideDelegate, this.onDeleteJobCustomerGeofenceOverrideCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts a request for the geofence allowed accounts of one company through the channel
        /// proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceAllowedAccounts(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards companyId, callback and asyncState unchanged; the matching End call must
            // receive the IAsyncResult returned here.
            return base.Channel.BeginFetchGeofenceAllowedAccounts(companyId, callback, asyncState);
        }
    }
}
