/*
 * Exposes job-status and geofence-alert-notification service operations as event-based
 * asynchronous calls, built on the channel's Begin/End method pairs. For each operation, the
 * public XxxAsync method creates three delegates on first use, then passes them to
 * ClientBase.InvokeAsync along with a packed argument array and the caller's userState.
 * InvokeAsync calls the OnBegin delegate, which unpacks the array and calls the explicit Begin
 * method that forwards to base.Channel. When the call finishes, OnEnd wraps any result in an
 * object array, and OnXxxCompleted runs on the synchronization context captured at the call and
 * raises the matching Completed event. The cached delegate fields and the events are shared by
 * every call made on one client instance.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts once the fetch finishes, so
        /// subscribers run on the synchronization context captured when FetchJobStatusToEditAsync
        /// was called (for example a UI thread). If no handler is attached, the outcome is dropped,
        /// and that includes any error.
        /// </summary>
        private void OnFetchJobStatusToEditCompleted(object state) {
            if ((this.FetchJobStatusToEditCompleted != null)) {
                // InvokeAsync always passes an InvokeAsyncCompletedEventArgs as the callback
                // state, so this cast matches what the base class delivers. Results holds the
                // array returned by the end delegate, and Error holds any exception thrown while
                // ending the call.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are carried over unchanged into the
                // typed event args, so handlers should check Error before reading the fetched
                // value.
                this.FetchJobStatusToEditCompleted(this, new FetchJobStatusToEditCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Passing a null userState still works, but handlers then cannot tell apart several
        /// overlapping fetches started on the same client.
        /// </summary>
        public void FetchJobStatusToEditAsync(long id) {
            this.FetchJobStatusToEditAsync(id, null);
        }
        /// <summary>
        /// userState comes back as UserState on the completed event args. Passing a different
        /// object per call, such as the id itself, lets one handler match each result to its
        /// request.
        /// </summary>
        public void FetchJobStatusToEditAsync(long id, object userState) {
            // Each of the three delegate fields is created on the first call and reused by later
            // calls on the same client, so repeated calls do not allocate new delegates. The null
            // check means a delegate is created at most once per field in ordinary single-threaded
            // use.
            if ((this.onBeginFetchJobStatusToEditDelegate == null)) {
                this.onBeginFetchJobStatusToEditDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchJobStatusToEdit);
            }
            if ((this.onEndFetchJobStatusToEditDelegate == null)) {
                this.onEndFetchJobStatusToEditDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchJobStatusToEdit);
            }
            if ((this.onFetchJobStatusToEditCompletedDelegate == null)) {
                this.onFetchJobStatusToEditCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusToEditCompleted);
            }
            // The one-element array is the only channel from this method to the begin delegate,
            // which reads id back from index 0. The id is boxed as a long, so the begin side must
            // unbox it as long.
            base.InvokeAsync(this.onBeginFetchJobStatusToEditDelegate, new object[] {
                        id}, this.onEndFetchJobStatusToEditDelegate, this.onFetchJobStatusToEditCompletedDelegate, userState);
        }
        /// <summary>
        /// This explicit interface implementation is reachable only through an IDataService
        /// reference. That is why the OnBegin helpers cast this to IDataService before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJobStatus(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the proxy channel that ClientBase manages. The callback and
            // asyncState passed here are the ones InvokeAsync supplied, so the base class is
            // notified when the save completes.
            return base.Channel.BeginSaveJobStatus(jobStatus, callback, asyncState);
        }
        /// <summary>
        /// Ending the call is what delivers the service's string reply. Any fault raised by the
        /// service surfaces as an exception thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJobStatus(System.IAsyncResult result) {
            return base.Channel.EndSaveJobStatus(result);
        }
        /// <summary>
        /// Unpacks the argument array built by SaveJobStatusAsync. Index 0 must hold a JobStatus,
        /// because the cast throws InvalidCastException for any other non-null type; a null entry
        /// casts cleanly and is passed on as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.JobStatus jobStatus = ((Pelratia.AdvancedServices.Jobs.JobStatus)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJobStatus(jobStatus, callback, asyncState);
        }
        /// <summary>
        /// InvokeAsync calls this when the channel completes. Any exception thrown by
        /// EndSaveJobStatus is caught by the base class and reported as Error on the completed
        /// event, instead of reaching the caller.
        /// </summary>
        private object[] OnEndSaveJobStatus(System.IAsyncResult result) {
            // The string reply becomes element 0 of the results array that the completed handler
            // forwards to SaveJobStatusCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndSaveJobStatus(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs on the captured synchronization context after OnEndSaveJobStatus has produced the
        /// results or an error has been recorded. It does nothing if no handler is subscribed.
        /// </summary>
        private void OnSaveJobStatusCompleted(object state) {
            if ((this.SaveJobStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // When the save failed, e.Error is set, and the results array may be absent
                // because OnEndSaveJobStatus never returned it.
                this.SaveJobStatusCompleted(this, new SaveJobStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that starts the save with no user state. Handlers of
        /// SaveJobStatusCompleted then see a null UserState.
        /// </summary>
        public void SaveJobStatusAsync(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus) {
            this.SaveJobStatusAsync(jobStatus, null);
        }
        /// <summary>
        /// Returns as soon as InvokeAsync has started the operation. The outcome is reported only
        /// through SaveJobStatusCompleted, never through a return value or an exception thrown here
        /// for a service fault.
        /// </summary>
        public void SaveJobStatusAsync(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus, object userState) {
            if ((this.onBeginSaveJobStatusDelegate == null)) {
                this.onBeginSaveJobStatusDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveJobStatus);
            }
            if ((this.onEndSaveJobStatusDelegate == null)) {
                this.onEndSaveJobStatusDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveJobStatus);
            }
            if ((this.onSaveJobStatusCompletedDelegate == null)) {
                this.onSaveJobStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobStatusCompleted);
            }
            // The jobStatus reference goes into the argument array as is. It is read back by
            // OnBeginSaveJobStatus when InvokeAsync calls the begin delegate.
            base.InvokeAsync(this.onBeginSaveJobStatusDelegate, new object[] {
                        jobStatus}, this.onEndSaveJobStatusDelegate, this.onSaveJobStatusCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards straight to the channel. The delete operation produces no reply value, so only
        /// its begin/end completion matters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJobStatus(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteJobStatus(jobStatus, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJobStatus(System.IAsyncResult result) {
            base.Channel.EndDeleteJobStatus(result);
        }
        /// <summary>
        /// Reads the JobStatus from index 0 of the array built by DeleteJobStatusAsync; the cast
        /// and index must match that array's layout.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteJobStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.JobStatus jobStatus = ((Pelratia.AdvancedServices.Jobs.JobStatus)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJobStatus(jobStatus, callback, asyncState);
        }
        /// <summary>
        /// This method has no reply to collect, so it only ends the call. An exception from
        /// EndDeleteJobStatus propagates to InvokeAsync, which reports it as Error.
        /// </summary>
        private object[] OnEndDeleteJobStatus(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteJobStatus(result);
            // Returning null means InvokeAsyncCompletedEventArgs.Results is null for this
            // operation. For that reason the completed handler below never reads Results.
            return null;
        }
        /// <summary>
        /// Raised on the captured context when the delete finishes. Subscribers learn success or
        /// failure only through Error and Cancelled.
        /// </summary>
        private void OnDeleteJobStatusCompleted(object state) {
            if ((this.DeleteJobStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The plain AsyncCompletedEventArgs is enough here because the operation returns
                // nothing. It still carries the caller's UserState for correlation.
                this.DeleteJobStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the delete with a null user state.
        /// </summary>
        public void DeleteJobStatusAsync(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus) {
            this.DeleteJobStatusAsync(jobStatus, null);
        }
        /// <summary>
        /// Follows the same lazy delegate setup as the other operations. The delete delegates are
        /// kept in their own fields, so they do not interfere with calls to other operations.
        /// </summary>
        public void DeleteJobStatusAsync(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus, object userState) {
            if ((this.onBeginDeleteJobStatusDelegate == null)) {
                this.onBeginDeleteJobStatusDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteJobStatus);
            }
            if ((this.onEndDeleteJobStatusDelegate == null)) {
                this.onEndDeleteJobStatusDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteJobStatus);
            }
            if ((this.onDeleteJobStatusCompletedDelegate == null)) {
                this.onDeleteJobStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJobStatusCompleted);
            }
            // The jobStatus is packed at index 0, which is the index OnBeginDeleteJobStatus reads.
            base.InvokeAsync(this.onBeginDeleteJobStatusDelegate, new object[] {
                        jobStatus}, this.onEndDeleteJobStatusDelegate, this.onDeleteJobStatusCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes only a company id and forwards it to the channel. There is no reply value, so
        /// completion is observed through the end call alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginPushJobStatusCollectionToSubcontractors(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushJobStatusCollectionToSubcontractors(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndPushJobStatusCollectionToSubcontractors(System.IAsyncResult result) {
            base.Channel.EndPushJobStatusCollectionToSubcontractors(result);
        }
        /// <summary>
        /// The company id arrives boxed as an int. Unboxing with (int) succeeds only because
        /// PushJobStatusCollectionToSubcontractorsAsync boxes an int; boxing any other numeric
        /// type, such as a long, would make this cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginPushJobStatusCollectionToSubcontractors(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginPushJobStatusCollectionToSubcontractors(companyId, callback, asyncState);
        }
        /// <summary>
        /// Returns null once the call has ended, so the completed event carries only Error,
        /// Cancelled and UserState.
        /// </summary>
        private object[] OnEndPushJobStatusCollectionToSubcontractors(System.IAsyncResult result) {
            ((IDataService)(this)).EndPushJobStatusCollectionToSubcontractors(result);
            return null;
        }
        /// <summary>
        /// Called on the captured synchronization context after the push finishes. Without a
        /// subscriber, a failed push goes unreported.
        /// </summary>
        private void OnPushJobStatusCollectionToSubcontractorsCompleted(object state) {
            if ((this.PushJobStatusCollectionToSubcontractorsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.PushJobStatusCollectionToSubcontractorsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload with a null user state.
        /// </summary>
        public void PushJobStatusCollectionToSubcontractorsAsync(int companyId) {
            this.PushJobStatusCollectionToSubcontractorsAsync(companyId, null);
        }
        /// <summary>
        /// Sets up and caches the push delegates on first use, then starts the call through
        /// InvokeAsync and returns without waiting.
        /// </summary>
        public void PushJobStatusCollectionToSubcontractorsAsync(int companyId, object userState) {
            if ((this.onBeginPushJobStatusCollectionToSubcontractorsDelegate == null)) {
                this.onBeginPushJobStatusCollectionToSubcontractorsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginPushJobStatusCollectionToSubcontractors);
            }
            if ((this.onEndPushJobStatusCollectionToSubcontractorsDelegate == null)) {
                this.onEndPushJobStatusCollectionToSubcontractorsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndPushJobStatusCollectionToSubcontractors);
            }
            if ((this.onPushJobStatusCollectionToSubcontractorsCompletedDelegate == null)) {
                this.onPushJobStatusCollectionToSubcontractorsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushJobStatusCollectionToSubcontractorsCompleted);
            }
            // companyId is boxed into element 0, matching the unboxing in
            // OnBeginPushJobStatusCollectionToSubcontractors.
            base.InvokeAsync(this.onBeginPushJobStatusCollectionToSubcontractorsDelegate, new object[] {
                        companyId}, this.onEndPushJobStatusCollectionToSubcontractorsDelegate, this.onPushJobStatusCollectionToSubcontractorsCompletedDelegate, userState);
        }
        /// <summary>
        /// Pushes by company id through the channel, using the same shape as the subcontractor push
        /// but calling a separate service operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginPushJobStatusCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPushJobStatusCollectionToDrivers(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndPushJobStatusCollectionToDrivers(System.IAsyncResult result) {
            base.Channel.EndPushJobStatusCollectionToDrivers(result);
        }
        /// <summary>
        /// Unboxes the company id from index 0 of the array built by
        /// PushJobStatusCollectionToDriversAsync.
        /// </summary>
        private System.IAsyncResult OnBeginPushJobStatusCollectionToDrivers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginPushJobStatusCollectionToDrivers(companyId, callback, asyncState);
        }
        /// <summary>
        /// Ends the push and returns null, because the operation has no reply. Faults reach the
        /// Completed event as Error.
        /// </summary>
        private object[] OnEndPushJobStatusCollectionToDrivers(System.IAsyncResult result) {
            ((IDataService)(this)).EndPushJobStatusCollectionToDrivers(result);
            return null;
        }
        /// <summary>
        /// Raises PushJobStatusCollectionToDriversCompleted on the context captured at the call, or
        /// does nothing if nobody subscribed.
        /// </summary>
        private void OnPushJobStatusCollectionToDriversCompleted(object state) {
            if ((this.PushJobStatusCollectionToDriversCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.PushJobStatusCollectionToDriversCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the driver push with no user state.
        /// </summary>
        public void PushJobStatusCollectionToDriversAsync(int companyId) {
            this.PushJobStatusCollectionToDriversAsync(companyId, null);
        }
        /// <summary>
        /// Cached delegates here are separate from the subcontractor push's delegates, so both
        /// pushes can be in flight at once on the same client.
        /// </summary>
        public void PushJobStatusCollectionToDriversAsync(int companyId, object userState) {
            if ((this.onBeginPushJobStatusCollectionToDriversDelegate == null)) {
                this.onBeginPushJobStatusCollectionToDriversDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginPushJobStatusCollectionToDrivers);
            }
            if ((this.onEndPushJobStatusCollectionToDriversDelegate == null)) {
                this.onEndPushJobStatusCollectionToDriversDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndPushJobStatusCollectionToDrivers);
            }
            if ((this.onPushJobStatusCollectionToDriversCompletedDelegate == null)) {
                this.onPushJobStatusCollectionToDriversCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPushJobStatusCollectionToDriversCompleted);
            }
            // Packs the single company id argument at index 0 for the begin delegate.
            base.InvokeAsync(this.onBeginPushJobStatusCollectionToDriversDelegate, new object[] {
                        companyId}, this.onEndPushJobStatusCollectionToDriversDelegate, this.onPushJobStatusCollectionToDriversCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes two arguments, which are forwarded in the same order to the channel's Begin
        /// method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceAlertNotificationKeywordCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceAlertNotificationKeywordCollection(companyId, geofenceType, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceAlertNotificationKeywordCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceAlertNotificationKeywordCollection(result);
        }
        /// <summary>
        /// Reads two entries from the argument array: index 0 is the company id and index 1 is the
        /// geofence type. The order must match FetchGeofenceAlertNotificationKeywordCollectionAsync
        /// exactly; swapping them would make the int unbox fail on a boxed GeofenceType.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceAlertNotificationKeywordCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The GeofenceType value is unboxed here from index 1. Unboxing an enum requires the
            // boxed value to be that enum or its underlying type, which holds because the Async
            // method boxes the GeofenceType parameter.
            Pelratia.AdvancedServices.Core.GeofenceType geofenceType = ((Pelratia.AdvancedServices.Core.GeofenceType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchGeofenceAlertNotificationKeywordCollection(companyId, geofenceType, callback, asyncState);
        }
        /// <summary>
        /// Collects the string reply so the completed handler can pass it to the typed event args.
        /// </summary>
        private object[] OnEndFetchGeofenceAlertNotificationKeywordCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceAlertNotificationKeywordCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs after OnEnd on the captured context and raises the keyword-collection event with
        /// the results array or the recorded error.
        /// </summary>
        private void OnFetchGeofenceAlertNotificationKeywordCollectionCompleted(object state) {
            if ((this.FetchGeofenceAlertNotificationKeywordCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceAlertNotificationKeywordCollectionCompleted(this, new FetchGeofenceAlertNotificationKeywordCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Two-argument overload that forwards with a null user state.
        /// </summary>
        public void FetchGeofenceAlertNotificationKeywordCollectionAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType) {
            this.FetchGeofenceAlertNotificationKeywordCollectionAsync(companyId, geofenceType, null);
        }
        /// <summary>
        /// Lazily builds the keyword-collection delegates, then starts the call and returns
        /// immediately.
        /// </summary>
        public void FetchGeofenceAlertNotificationKeywordCollectionAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, object userState) {
            if ((this.onBeginFetchGeofenceAlertNotificationKeywordCollectionDelegate == null)) {
                this.onBeginFetchGeofenceAlertNotificationKeywordCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAlertNotificationKeywordCollection);
            }
            if ((this.onEndFetchGeofenceAlertNotificationKeywordCollectionDelegate == null)) {
                this.onEndFetchGeofenceAlertNotificationKeywordCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAlertNotificationKeywordCollection);
            }
            if ((this.onFetchGeofenceAlertNotificationKeywordCollectionCompletedDelegate == null)) {
                this.onFetchGeofenceAlertNotificationKeywordCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAlertNotificationKeywordCollectionCompleted);
            }
            // The array order is companyId first and geofenceType second. For example, companyId 7
            // and a GeofenceType value become { 7, geofenceType }, and OnBegin reads them back at
            // indexes 0 and 1.
            base.InvokeAsync(this.onBeginFetchGeofenceAlertNotificationKeywordCollectionDelegate, new object[] {
                        companyId, 
                        geofenceType}, this.onEndFetchGeofenceAlertNotificationKeywordCollectionDelegate, this.onFetchGeofenceAlertNotificationKeywordCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the same two parameters as the keyword-collection call, but to the
        /// notification-collection operation, whose reply is also a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceAlertNotificationCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceAlertNotificationCollection(companyId, geofenceType, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceAlertNotificationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceAlertNotificationCollection(result);
        }
        /// <summary>
        /// Unpacks companyId from index 0 and geofenceType from index 1, mirroring the array built
        /// by FetchGeofenceAlertNotificationCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceAlertNotificationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Core.GeofenceType geofenceType = ((Pelratia.AdvancedServices.Core.GeofenceType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchGeofenceAlertNotificationCollection(companyId, geofenceType, callback, asyncState);
        }
        /// <summary>
        /// Wraps the string reply as the single element of the results array.
        /// </summary>
        private object[] OnEndFetchGeofenceAlertNotificationCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceAlertNotificationCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchGeofenceAlertNotificationCollectionCompleted on the captured context. An
        /// error recorded by InvokeAsync is passed through in place of a result.
        /// </summary>
        private void OnFetchGeofenceAlertNotificationCollectionCompleted(object state) {
            if ((this.FetchGeofenceAlertNotificationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceAlertNotificationCollectionCompleted(this, new FetchGeofenceAlertNotificationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the collection fetch with a null user state.
        /// </summary>
        public void FetchGeofenceAlertNotificationCollectionAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType) {
            this.FetchGeofenceAlertNotificationCollectionAsync(companyId, geofenceType, null);
        }
        /// <summary>
        /// Delegates are created once and cached in fields specific to this operation, then handed
        /// to InvokeAsync.
        /// </summary>
        public void FetchGeofenceAlertNotificationCollectionAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, object userState) {
            if ((this.onBeginFetchGeofenceAlertNotificationCollectionDelegate == null)) {
                this.onBeginFetchGeofenceAlertNotificationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAlertNotificationCollection);
            }
            if ((this.onEndFetchGeofenceAlertNotificationCollectionDelegate == null)) {
                this.onEndFetchGeofenceAlertNotificationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAlertNotificationCollection);
            }
            if ((this.onFetchGeofenceAlertNotificationCollectionCompletedDelegate == null)) {
                this.onFetchGeofenceAlertNotificationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAlertNotificationCollectionCompleted);
            }
            // Both arguments are boxed into a two-element array whose order
            // OnBeginFetchGeofenceAlertNotificationCollection depends on.
            base.InvokeAsync(this.onBeginFetchGeofenceAlertNotificationCollectionDelegate, new object[] {
                        companyId, 
                        geofenceType}, this.onEndFetchGeofenceAlertNotificationCollectionDelegate, this.onFetchGeofenceAlertNotificationCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Fetches a single notification by a long id and returns the channel's async result so
        /// InvokeAsync can track completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceAlertNotification(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceAlertNotification(id, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceAlertNotification(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceAlertNotification(result);
        }
        /// <summary>
        /// The id was boxed as a long by FetchGeofenceAlertNotificationAsync. Unboxing it with
        /// (long) requires exactly that type, so a boxed int at index 0 would throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceAlertNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceAlertNotification(id, callback, asyncState);
        }
        /// <summary>
        /// Places the string reply at index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchGeofenceAlertNotification(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceAlertNotification(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs on the captured synchronization context and raises
        /// FetchGeofenceAlertNotificationCompleted with the reply or the error.
        /// </summary>
        private void OnFetchGeofenceAlertNotificationCompleted(object state) {
            if ((this.FetchGeofenceAlertNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceAlertNotificationCompleted(this, new FetchGeofenceAlertNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the single fetch with no user state.
        /// </summary>
        public void FetchGeofenceAlertNotificationAsync(long id) {
            this.FetchGeofenceAlertNotificationAsync(id, null);
        }
        /// <summary>
        /// Sets up this operation's three delegates on first use, then starts the call without
        /// blocking.
        /// </summary>
        public void FetchGeofenceAlertNotificationAsync(long id, object userState) {
            if ((this.onBeginFetchGeofenceAlertNotificationDelegate == null)) {
                this.onBeginFetchGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceAlertNotification);
            }
            if ((this.onEndFetchGeofenceAlertNotificationDelegate == null)) {
                this.onEndFetchGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceAlertNotification);
            }
            if ((this.onFetchGeofenceAlertNotificationCompletedDelegate == null)) {
                this.onFetchGeofenceAlertNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceAlertNotificationCompleted);
            }
            // The id is the only argument and sits at index 0.
            base.InvokeAsync(this.onBeginFetchGeofenceAlertNotificationDelegate, new object[] {
                        id}, this.onEndFetchGeofenceAlertNotificationDelegate, this.onFetchGeofenceAlertNotificationCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends an AlertNotification to the channel's save operation. The reply is a string,
        /// returned later by the end call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveGeofenceAlertNotification(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGeofenceAlertNotification(alertNotification, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveGeofenceAlertNotification(System.IAsyncResult result) {
            return base.Channel.EndSaveGeofenceAlertNotification(result);
        }
        /// <summary>
        /// Casts index 0 back to AlertNotification; the argument array must carry that type at that
        /// position.
        /// </summary>
        private System.IAsyncResult OnBeginSaveGeofenceAlertNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification = ((Pelratia.AdvancedServices.Geofencing.AlertNotification)(inValues[0]));
            return ((IDataService)(this)).BeginSaveGeofenceAlertNotification(alertNotification, callback, asyncState);
        }
        /// <summary>
        /// A successful save yields the reply string as results[0]. A fault thrown here is captured
        /// by InvokeAsync instead.
        /// </summary>
        private object[] OnEndSaveGeofenceAlertNotification(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveGeofenceAlertNotification(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raised on the context captured at the call. It does nothing when no handler is attached.
        /// </summary>
        private void OnSaveGeofenceAlertNotificationCompleted(object state) {
            if ((this.SaveGeofenceAlertNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGeofenceAlertNotificationCompleted(this, new SaveGeofenceAlertNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that saves with a null user state.
        /// </summary>
        public void SaveGeofenceAlertNotificationAsync(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification) {
            this.SaveGeofenceAlertNotificationAsync(alertNotification, null);
        }
        /// <summary>
        /// Returns once InvokeAsync has started the save. The reply and any error arrive only
        /// through SaveGeofenceAlertNotificationCompleted.
        /// </summary>
        public void SaveGeofenceAlertNotificationAsync(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification, object userState) {
            if ((this.onBeginSaveGeofenceAlertNotificationDelegate == null)) {
                this.onBeginSaveGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveGeofenceAlertNotification);
            }
            if ((this.onEndSaveGeofenceAlertNotificationDelegate == null)) {
                this.onEndSaveGeofenceAlertNotificationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveGeofenceAlertNotification);
            }
            if ((this.onSaveGeofenceAlertNotificationCompletedDelegate == null)) {
                this.onSaveGeofenceAlertNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGeofenceAlertNotificationCompleted);
            }
            // The notification reference is packed at index 0 for
            // OnBeginSaveGeofenceAlertNotification.
            base.InvokeAsync(this.onBeginSaveGeofenceAlertNotificationDelegate, new object[] {
                        alertNotification}, this.onEndSaveGeofenceAlertNotificationDelegate, this.onSaveGeofenceAlertNotificationCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards the delete to the channel. The operation has no reply value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteGeofenceAlertNotification(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceAlertNotification(alertNotification, callback, asyncState);
        }
        /// <summary>
        /// Ends the delete, which surfaces any service fault as an exception to InvokeAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteGeofenceAlertNotification(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceAlertNotification(result);
        }
        /// <summary>
        /// Reads the AlertNotification from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteGeofenceAlertNotification(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification = ((Pelratia.AdvancedServices.Geofencing.AlertNotification)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteGeofenceAlertNotification(alertNotification, callback, asyncState);
        }
        /// <summary>
        /// Only ends the call and returns null, so Results is null when the completed handler runs.
        /// </summary>
        private object[] OnEndDeleteGeofenceAlertNotification(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteGeofenceAlertNotification(result);
            return null;
        }
        /// <summary>
        /// Raises DeleteGeofenceAlertNotificationCompleted on the captured context, reporting only
        /// success, cancellation or error.
        /// </summary>
        private void OnDeleteGeofenceAlertNotificationCompleted(object state) {
            if ((this.DeleteGeofenceAlertNotificationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the base AsyncCompletedEventArgs because the delete returns nothing;
                // UserState is still passed through.
                this.DeleteGeofenceAlertNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the delete with a null user state by forwarding to the two-argument overload.
        /// </summary>
        public void DeleteGeofenceAlertNotificationAsync(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification) {
            this.DeleteGeofenceAlertNotificationAsync(alertNotification, null);
        }
    }
}
