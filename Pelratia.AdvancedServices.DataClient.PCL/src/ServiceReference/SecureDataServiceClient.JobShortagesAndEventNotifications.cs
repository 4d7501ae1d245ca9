/*
 * Adds to the partial SecureDataServiceClient the event-based asynchronous wrappers for the job
 * shortage, job stage amendment and event notification operations of ISecureDataService, plus the
 * completion and start methods of a messages-by-load fetch. Each operation follows one chain. A
 * public XAsync method lazily creates and caches three delegates, packs its arguments into an
 * object array and hands everything to ClientBase.InvokeAsync. The begin delegate unpacks the
 * array and calls the explicit Begin method, which forwards to the channel. The end delegate calls
 * End and wraps any result in an array, and the completion callback raises the matching Completed
 * event. The fetch operations and the notification save return a string, while the shortage save,
 * amendment save and notification delete return nothing, so their completions carry only error,
 * cancellation and user state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    /// <summary>
    ///     A client to the <see cref="T:Pelratia.AdvancedServices.DataService.SecureDataService" />.
    /// </summary>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {
        /// <summary>
        /// Completion callback that InvokeAsync posts through the SendOrPostCallback after the end
        /// delegate has run. The state argument is the InvokeAsyncCompletedEventArgs built by the
        /// base class, holding the results array, any exception raised by the End call, the
        /// cancelled flag and the caller's user state.
        /// </summary>
        private void OnFetchMessagesInByLoadCompleted(object state)
        {
            // With no subscriber the outcome, including any error, is dropped here, because
            // nothing else in this class observes it.
            if ((this.FetchMessagesInByLoadCompleted != null))
            {
                // The cast holds because this method is wired only as the completion delegate in
                // FetchMessagesInByLoadAsync, and the base class hands that delegate this args
                // type.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                // Results is passed on as is, so the typed args see exactly the array returned by
                // this operation's end delegate.
                this.FetchMessagesInByLoadCompleted(this, new FetchMessagesInByLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state, for callers that need no way to tell concurrent
        /// completions apart.
        /// </summary>
        public void FetchMessagesInByLoadAsync(int companyId, string loadId, System.DateTime loadDate)
        {
            this.FetchMessagesInByLoadAsync(companyId, loadId, loadDate, null);
        }

        /// <summary>
        /// Starts the call without blocking and returns at once; the outcome arrives later through
        /// FetchMessagesInByLoadCompleted, with userState handed back unchanged in the event args.
        /// </summary>
        public void FetchMessagesInByLoadAsync(int companyId, string loadId, System.DateTime loadDate, object userState)
        {
            // The begin, end and completion delegates are built on first use and kept in instance
            // fields, so later calls reuse the same delegate objects instead of allocating new
            // ones.
            if ((this.onBeginFetchMessagesInByLoadDelegate == null))
            {
                this.onBeginFetchMessagesInByLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchMessagesInByLoad);
            }
            if ((this.onEndFetchMessagesInByLoadDelegate == null))
            {
                this.onEndFetchMessagesInByLoadDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchMessagesInByLoad);
            }
            if ((this.onFetchMessagesInByLoadCompletedDelegate == null))
            {
                this.onFetchMessagesInByLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMessagesInByLoadCompleted);
            }
            // The array is positional, with companyId, loadId and loadDate in that order, and the
            // begin delegate receives it as inValues and reads the values back by index, so the
            // order here and there must stay in step.
            base.InvokeAsync(this.onBeginFetchMessagesInByLoadDelegate, new object[] {
                        companyId,
                        loadId,
                        loadDate}, this.onEndFetchMessagesInByLoadDelegate, this.onFetchMessagesInByLoadCompletedDelegate, userState);
        }

        /// <summary>
        /// This explicit interface member is marked Advanced so editors hide it from ordinary
        /// completion lists. It only forwards to the channel proxy that ClientBase creates, and it
        /// is what OnBeginFetchJobShortageCollection calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobShortageCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchJobShortageCollection(companyId, jobId, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call. A service fault surfaces
        /// here as an exception, which InvokeAsync catches and reports as Error on the completed
        /// event rather than letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobShortageCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJobShortageCollection(result);
        }

        /// <summary>
        /// Reads back the array built in FetchJobShortageCollectionAsync. Index 0 must be a boxed
        /// int and index 1 a string or null, otherwise the casts throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJobShortageCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            // The interface cast is required because the Begin method is implemented explicitly
            // and cannot be called on this directly.
            return ((ISecureDataService)(this)).BeginFetchJobShortageCollection(companyId, jobId, callback, asyncState);
        }

        /// <summary>
        /// EndOperationDelegate must return object[], so the single string result is wrapped in a
        /// one-element array; that array becomes Results on the completed-event args.
        /// </summary>
        private object[] OnEndFetchJobShortageCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchJobShortageCollection(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Runs on the context captured when the call started and turns the base-class args into
        /// the typed FetchJobShortageCollectionCompletedEventArgs.
        /// </summary>
        private void OnFetchJobShortageCollectionCompleted(object state)
        {
            // When no handler is attached, the fetched string and any error are discarded.
            if ((this.FetchJobShortageCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                // Results is the one-element array from OnEndFetchJobShortageCollection, or
                // whatever the base class supplies when the End call threw.
                this.FetchJobShortageCollectionCompleted(this, new FetchJobShortageCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchJobShortageCollectionAsync(int companyId, string jobId)
        {
            this.FetchJobShortageCollectionAsync(companyId, jobId, null);
        }

        /// <summary>
        /// Returns before the service answers. The caller must subscribe to
        /// FetchJobShortageCollectionCompleted beforehand, or the result has nowhere to go.
        /// </summary>
        public void FetchJobShortageCollectionAsync(int companyId, string jobId, object userState)
        {
            // Delegates are created on first use and cached, so repeated calls reuse them.
            if ((this.onBeginFetchJobShortageCollectionDelegate == null))
            {
                this.onBeginFetchJobShortageCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobShortageCollection);
            }
            if ((this.onEndFetchJobShortageCollectionDelegate == null))
            {
                this.onEndFetchJobShortageCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobShortageCollection);
            }
            if ((this.onFetchJobShortageCollectionCompletedDelegate == null))
            {
                this.onFetchJobShortageCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobShortageCollectionCompleted);
            }
            // companyId goes at index 0 and jobId at index 1, the positions
            // OnBeginFetchJobShortageCollection reads them from.
            base.InvokeAsync(this.onBeginFetchJobShortageCollectionDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchJobShortageCollectionDelegate, this.onFetchJobShortageCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the collection reference and company id to the channel unchanged; nothing here
        /// copies or checks the collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobShortageCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveJobShortageCollection(companyId, jobShortageCollection, callback, asyncState);
        }

        /// <summary>
        /// Returns nothing, but it must still be called to complete the operation and to surface
        /// any fault as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveJobShortageCollection(System.IAsyncResult result)
        {
            base.Channel.EndSaveJobShortageCollection(result);
        }

        /// <summary>
        /// Unpacks the array built by SaveJobShortageCollectionAsync and starts the explicit Begin
        /// call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobShortageCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 must be null or an ObservableCollection of JobShortage, which is exactly the
            // type SaveJobShortageCollectionAsync puts there; any other object throws
            // InvalidCastException.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobShortageCollection(companyId, jobShortageCollection, callback, asyncState);
        }

        /// <summary>
        /// The End call is kept only for its completion and its exceptions, since the operation has
        /// no return value.
        /// </summary>
        private object[] OnEndSaveJobShortageCollection(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndSaveJobShortageCollection(result);
            // A null results array is enough here because the completion handler builds plain
            // AsyncCompletedEventArgs and never reads Results.
            return null;
        }

        /// <summary>
        /// Completion callback for the collection save; success is signalled only by a null Error
        /// and a false Cancelled.
        /// </summary>
        private void OnSaveJobShortageCollectionCompleted(object state)
        {
            if ((this.SaveJobShortageCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                // Plain AsyncCompletedEventArgs is used because there is no result to carry;
                // subscribers learn of failure only through Error.
                this.SaveJobShortageCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void SaveJobShortageCollectionAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection)
        {
            this.SaveJobShortageCollectionAsync(companyId, jobShortageCollection, null);
        }

        /// <summary>
        /// The collection passed in is stored in the argument array and used when the begin
        /// delegate runs, so it is the same object that reaches the channel.
        /// </summary>
        public void SaveJobShortageCollectionAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection, object userState)
        {
            // Each delegate field is filled on first use, and once set it is never replaced.
            if ((this.onBeginSaveJobShortageCollectionDelegate == null))
            {
                this.onBeginSaveJobShortageCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobShortageCollection);
            }
            if ((this.onEndSaveJobShortageCollectionDelegate == null))
            {
                this.onEndSaveJobShortageCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobShortageCollection);
            }
            if ((this.onSaveJobShortageCollectionCompletedDelegate == null))
            {
                this.onSaveJobShortageCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobShortageCollectionCompleted);
            }
            // companyId goes at index 0 and the collection at index 1, matching the casts in
            // OnBeginSaveJobShortageCollection.
            base.InvokeAsync(this.onBeginSaveJobShortageCollectionDelegate, new object[] {
                        companyId,
                        jobShortageCollection}, this.onEndSaveJobShortageCollectionDelegate, this.onSaveJobShortageCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the amendment and company id straight to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveJobStageAmendment(int companyId, Pelratia.AdvancedServices.Jobs.JobStageAmendment instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveJobStageAmendment(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Has no result; it exists to finish the operation and to rethrow any fault the service
        /// reported.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSaveJobStageAmendment(System.IAsyncResult result)
        {
            base.Channel.EndSaveJobStageAmendment(result);
        }

        /// <summary>
        /// Rebuilds the typed arguments from the positional array supplied by InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveJobStageAmendment(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 must be a JobStageAmendment or null, or the cast throws before any request
            // is made.
            Pelratia.AdvancedServices.Jobs.JobStageAmendment instance = ((Pelratia.AdvancedServices.Jobs.JobStageAmendment)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveJobStageAmendment(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Calls End only to finish the operation, because the amendment save returns nothing.
        /// </summary>
        private object[] OnEndSaveJobStageAmendment(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndSaveJobStageAmendment(result);
            // A null results array is safe here only because OnSaveJobStageAmendmentCompleted does
            // not read Results.
            return null;
        }

        /// <summary>
        /// Completion callback that reports only error, cancellation and user state for the
        /// amendment save.
        /// </summary>
        private void OnSaveJobStageAmendmentCompleted(object state)
        {
            if ((this.SaveJobStageAmendmentCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                // There is no result object, so subscribers must check Error to tell success from
                // failure.
                this.SaveJobStageAmendmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void SaveJobStageAmendmentAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobStageAmendment instance)
        {
            this.SaveJobStageAmendmentAsync(companyId, instance, null);
        }

        /// <summary>
        /// Starts the amendment save without blocking; SaveJobStageAmendmentCompleted is raised
        /// when the call ends.
        /// </summary>
        public void SaveJobStageAmendmentAsync(int companyId, Pelratia.AdvancedServices.Jobs.JobStageAmendment instance, object userState)
        {
            // The three delegates are built lazily and reused across calls.
            if ((this.onBeginSaveJobStageAmendmentDelegate == null))
            {
                this.onBeginSaveJobStageAmendmentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveJobStageAmendment);
            }
            if ((this.onEndSaveJobStageAmendmentDelegate == null))
            {
                this.onEndSaveJobStageAmendmentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveJobStageAmendment);
            }
            if ((this.onSaveJobStageAmendmentCompletedDelegate == null))
            {
                this.onSaveJobStageAmendmentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJobStageAmendmentCompleted);
            }
            // The order companyId then instance must match the indexes read in
            // OnBeginSaveJobStageAmendment.
            base.InvokeAsync(this.onBeginSaveJobStageAmendmentDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveJobStageAmendmentDelegate, this.onSaveJobStageAmendmentCompletedDelegate, userState);
        }

        /// <summary>
        /// The only operation in this file whose Begin call takes nothing but the company id; it
        /// forwards straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchEventNotificationCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchEventNotificationCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the string the service sent; a fault is rethrown here and ends up as Error on
        /// the completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchEventNotificationCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchEventNotificationCollection(result);
        }

        /// <summary>
        /// Reads only index 0, matching the one-element array built in
        /// FetchEventNotificationCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventNotificationCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchEventNotificationCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result in a one-element array to satisfy EndOperationDelegate.
        /// </summary>
        private object[] OnEndFetchEventNotificationCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchEventNotificationCollection(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Converts the base-class args into FetchEventNotificationCollectionCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnFetchEventNotificationCollectionCompleted(object state)
        {
            // Without a subscriber, the returned string and any error are discarded.
            if ((this.FetchEventNotificationCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                this.FetchEventNotificationCollectionCompleted(this, new FetchEventNotificationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchEventNotificationCollectionAsync(int companyId)
        {
            this.FetchEventNotificationCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Returns at once; the result is delivered only through
        /// FetchEventNotificationCollectionCompleted.
        /// </summary>
        public void FetchEventNotificationCollectionAsync(int companyId, object userState)
        {
            // Delegates are created on the first call and kept for reuse.
            if ((this.onBeginFetchEventNotificationCollectionDelegate == null))
            {
                this.onBeginFetchEventNotificationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotificationCollection);
            }
            if ((this.onEndFetchEventNotificationCollectionDelegate == null))
            {
                this.onEndFetchEventNotificationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchEventNotificationCollection);
            }
            if ((this.onFetchEventNotificationCollectionCompletedDelegate == null))
            {
                this.onFetchEventNotificationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationCollectionCompleted);
            }
            // Builds a one-element array, since this operation has no second argument.
            base.InvokeAsync(this.onBeginFetchEventNotificationCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchEventNotificationCollectionDelegate, this.onFetchEventNotificationCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Same as the unfiltered fetch but with a notification type id, forwarded unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchEventNotificationCollectionByNotificationType(int companyId, int notificationTypeId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchEventNotificationCollectionByNotificationType(companyId, notificationTypeId, callback, asyncState);
        }

        /// <summary>
        /// Finishes the call and returns the string result, or throws if the service reported a
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchEventNotificationCollectionByNotificationType(System.IAsyncResult result)
        {
            return base.Channel.EndFetchEventNotificationCollectionByNotificationType(result);
        }

        /// <summary>
        /// Unpacks two ints from the array supplied by InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventNotificationCollectionByNotificationType(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Both slots are unboxed as int, which works because the array is filled straight from
            // the int parameters; a boxed value of another numeric type would throw
            // InvalidCastException.
            int notificationTypeId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchEventNotificationCollectionByNotificationType(companyId, notificationTypeId, callback, asyncState);
        }

        /// <summary>
        /// Puts the string result at index 0 of a new array for the completed-event args.
        /// </summary>
        private object[] OnEndFetchEventNotificationCollectionByNotificationType(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchEventNotificationCollectionByNotificationType(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Completion callback for the notification-type filtered fetch.
        /// </summary>
        private void OnFetchEventNotificationCollectionByNotificationTypeCompleted(object state)
        {
            if ((this.FetchEventNotificationCollectionByNotificationTypeCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                // Results is the array from
                // OnEndFetchEventNotificationCollectionByNotificationType when the call succeeded.
                this.FetchEventNotificationCollectionByNotificationTypeCompleted(this, new FetchEventNotificationCollectionByNotificationTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchEventNotificationCollectionByNotificationTypeAsync(int companyId, int notificationTypeId)
        {
            this.FetchEventNotificationCollectionByNotificationTypeAsync(companyId, notificationTypeId, null);
        }

        /// <summary>
        /// Starts the filtered fetch without blocking; the caller should handle
        /// FetchEventNotificationCollectionByNotificationTypeCompleted.
        /// </summary>
        public void FetchEventNotificationCollectionByNotificationTypeAsync(int companyId, int notificationTypeId, object userState)
        {
            // Delegates are created on first use and cached.
            if ((this.onBeginFetchEventNotificationCollectionByNotificationTypeDelegate == null))
            {
                this.onBeginFetchEventNotificationCollectionByNotificationTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotificationCollectionByNotificationType);
            }
            if ((this.onEndFetchEventNotificationCollectionByNotificationTypeDelegate == null))
            {
                this.onEndFetchEventNotificationCollectionByNotificationTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchEventNotificationCollectionByNotificationType);
            }
            if ((this.onFetchEventNotificationCollectionByNotificationTypeCompletedDelegate == null))
            {
                this.onFetchEventNotificationCollectionByNotificationTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationCollectionByNotificationTypeCompleted);
            }
            // companyId goes at index 0 and notificationTypeId at index 1, the positions the begin
            // delegate reads.
            base.InvokeAsync(this.onBeginFetchEventNotificationCollectionByNotificationTypeDelegate, new object[] {
                        companyId,
                        notificationTypeId}, this.onEndFetchEventNotificationCollectionByNotificationTypeDelegate, this.onFetchEventNotificationCollectionByNotificationTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// Same as the notification-type fetch but filtered by event type id, forwarded to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchEventNotificationCollectionByEventType(int companyId, int eventTypeId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchEventNotificationCollectionByEventType(companyId, eventTypeId, callback, asyncState);
        }

        /// <summary>
        /// Returns the string result, or throws any fault reported by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchEventNotificationCollectionByEventType(System.IAsyncResult result)
        {
            return base.Channel.EndFetchEventNotificationCollectionByEventType(result);
        }

        /// <summary>
        /// The two ints are read in the same order FetchEventNotificationCollectionByEventTypeAsync
        /// stores them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventNotificationCollectionByEventType(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int eventTypeId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchEventNotificationCollectionByEventType(companyId, eventTypeId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result so InvokeAsync can pass it on as Results.
        /// </summary>
        private object[] OnEndFetchEventNotificationCollectionByEventType(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchEventNotificationCollectionByEventType(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Completion callback that builds
        /// FetchEventNotificationCollectionByEventTypeCompletedEventArgs.
        /// </summary>
        private void OnFetchEventNotificationCollectionByEventTypeCompleted(object state)
        {
            // With no handler attached, nothing reports the result or any error.
            if ((this.FetchEventNotificationCollectionByEventTypeCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                this.FetchEventNotificationCollectionByEventTypeCompleted(this, new FetchEventNotificationCollectionByEventTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchEventNotificationCollectionByEventTypeAsync(int companyId, int eventTypeId)
        {
            this.FetchEventNotificationCollectionByEventTypeAsync(companyId, eventTypeId, null);
        }

        /// <summary>
        /// Returns immediately; the outcome arrives later through
        /// FetchEventNotificationCollectionByEventTypeCompleted.
        /// </summary>
        public void FetchEventNotificationCollectionByEventTypeAsync(int companyId, int eventTypeId, object userState)
        {
            // Delegates are built lazily and reused by later calls.
            if ((this.onBeginFetchEventNotificationCollectionByEventTypeDelegate == null))
            {
                this.onBeginFetchEventNotificationCollectionByEventTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotificationCollectionByEventType);
            }
            if ((this.onEndFetchEventNotificationCollectionByEventTypeDelegate == null))
            {
                this.onEndFetchEventNotificationCollectionByEventTypeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchEventNotificationCollectionByEventType);
            }
            if ((this.onFetchEventNotificationCollectionByEventTypeCompletedDelegate == null))
            {
                this.onFetchEventNotificationCollectionByEventTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationCollectionByEventTypeCompleted);
            }
            // Both ids are boxed as int, which is the type
            // OnBeginFetchEventNotificationCollectionByEventType unboxes.
            base.InvokeAsync(this.onBeginFetchEventNotificationCollectionByEventTypeDelegate, new object[] {
                        companyId,
                        eventTypeId}, this.onEndFetchEventNotificationCollectionByEventTypeDelegate, this.onFetchEventNotificationCollectionByEventTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches a single notification by a long id scoped to the company, forwarding to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchEventNotification(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchEventNotification(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the string result, or throws any fault reported by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchEventNotification(System.IAsyncResult result)
        {
            return base.Channel.EndFetchEventNotification(result);
        }

        /// <summary>
        /// Unpacks the company id and the notification id from the positional array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs exactly a boxed long. FetchEventNotificationAsync boxes its long
            // parameter, so the types match; a boxed int in this slot would throw even though int
            // converts to long implicitly.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchEventNotification(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string result in a one-element array.
        /// </summary>
        private object[] OnEndFetchEventNotification(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchEventNotification(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Completion callback for the single-notification fetch.
        /// </summary>
        private void OnFetchEventNotificationCompleted(object state)
        {
            if ((this.FetchEventNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                // The typed args receive the result array together with the error, cancellation
                // and user state.
                this.FetchEventNotificationCompleted(this, new FetchEventNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void FetchEventNotificationAsync(int companyId, long id)
        {
            this.FetchEventNotificationAsync(companyId, id, null);
        }

        /// <summary>
        /// Starts the fetch without blocking; FetchEventNotificationCompleted reports the outcome.
        /// </summary>
        public void FetchEventNotificationAsync(int companyId, long id, object userState)
        {
            // Delegates are created on first use and cached.
            if ((this.onBeginFetchEventNotificationDelegate == null))
            {
                this.onBeginFetchEventNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchEventNotification);
            }
            if ((this.onEndFetchEventNotificationDelegate == null))
            {
                this.onEndFetchEventNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchEventNotification);
            }
            if ((this.onFetchEventNotificationCompletedDelegate == null))
            {
                this.onFetchEventNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventNotificationCompleted);
            }
            // The id keeps its long type when boxed here, which the begin delegate's unboxing cast
            // depends on.
            base.InvokeAsync(this.onBeginFetchEventNotificationDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchEventNotificationDelegate, this.onFetchEventNotificationCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the other saves in this file, this Begin call has a matching End that returns a
        /// string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveEventNotification(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveEventNotification(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the string the service produces for the save, or throws if the save failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveEventNotification(System.IAsyncResult result)
        {
            return base.Channel.EndSaveEventNotification(result);
        }

        /// <summary>
        /// Unpacks the company id and the notification from the positional array.
        /// </summary>
        private System.IAsyncResult OnBeginSaveEventNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 must be an EventNotification or null, as placed by
            // SaveEventNotificationAsync.
            Pelratia.AdvancedServices.Messaging.EventNotification instance = ((Pelratia.AdvancedServices.Messaging.EventNotification)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveEventNotification(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The End call yields a string here, so the result is wrapped for the completed event
        /// instead of returning null as the void saves do.
        /// </summary>
        private object[] OnEndSaveEventNotification(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveEventNotification(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Completion callback that hands the save result to
        /// SaveEventNotificationCompletedEventArgs.
        /// </summary>
        private void OnSaveEventNotificationCompleted(object state)
        {
            if ((this.SaveEventNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                // Typed args with Results are used because this save returns a value, unlike the
                // plain args used for the shortage and amendment saves.
                this.SaveEventNotificationCompleted(this, new SaveEventNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void SaveEventNotificationAsync(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance)
        {
            this.SaveEventNotificationAsync(companyId, instance, null);
        }

        /// <summary>
        /// Starts the save without blocking; SaveEventNotificationCompleted carries the returned
        /// string.
        /// </summary>
        public void SaveEventNotificationAsync(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance, object userState)
        {
            // Delegates are built lazily and kept for reuse.
            if ((this.onBeginSaveEventNotificationDelegate == null))
            {
                this.onBeginSaveEventNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveEventNotification);
            }
            if ((this.onEndSaveEventNotificationDelegate == null))
            {
                this.onEndSaveEventNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveEventNotification);
            }
            if ((this.onSaveEventNotificationCompletedDelegate == null))
            {
                this.onSaveEventNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveEventNotificationCompleted);
            }
            // companyId goes at index 0 and instance at index 1, matching
            // OnBeginSaveEventNotification.
            base.InvokeAsync(this.onBeginSaveEventNotificationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveEventNotificationDelegate, this.onSaveEventNotificationCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the whole notification instance, not just an id, to the channel for deletion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteEventNotification(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteEventNotification(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Has no result; it finishes the delete and rethrows any service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteEventNotification(System.IAsyncResult result)
        {
            base.Channel.EndDeleteEventNotification(result);
        }

        /// <summary>
        /// Unpacks the arguments in the order DeleteEventNotificationAsync stored them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteEventNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 must be an EventNotification or null, or the cast throws before the request
            // starts.
            Pelratia.AdvancedServices.Messaging.EventNotification instance = ((Pelratia.AdvancedServices.Messaging.EventNotification)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteEventNotification(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// End is called only to finish the operation and surface errors, because the delete
        /// returns nothing.
        /// </summary>
        private object[] OnEndDeleteEventNotification(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteEventNotification(result);
            // A null results array is fine because OnDeleteEventNotificationCompleted never reads
            // Results.
            return null;
        }

        /// <summary>
        /// Completion callback for the delete; only error, cancellation and user state are
        /// reported.
        /// </summary>
        private void OnDeleteEventNotificationCompleted(object state)
        {
            if ((this.DeleteEventNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)state;
                // Plain AsyncCompletedEventArgs again, so success can be seen only as a null Error
                // and a false Cancelled.
                this.DeleteEventNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void DeleteEventNotificationAsync(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance)
        {
            this.DeleteEventNotificationAsync(companyId, instance, null);
        }

        /// <summary>
        /// Starts the delete without blocking; DeleteEventNotificationCompleted signals when it
        /// ends.
        /// </summary>
        public void DeleteEventNotificationAsync(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance, object userState)
        {
            // The three delegates are created on first use and reused by later calls.
            if ((this.onBeginDeleteEventNotificationDelegate == null))
            {
                this.onBeginDeleteEventNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteEventNotification);
            }
            if ((this.onEndDeleteEventNotificationDelegate == null))
            {
                this.onEndDeleteEventNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteEventNotification);
            }
            if ((this.onDeleteEventNotificationCompletedDelegate == null))
            {
                this.onDeleteEventNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteEventNotificationCompleted);
            }
            // The instance is placed at index 1 after companyId, the position
            // OnBeginDeleteEventNotification casts it from.
            base.InvokeAsync(this.onBeginDeleteEventNotificationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteEventNotificationDelegate, this.onDeleteEventNotificationCompletedDelegate, userState);
        }
    }
}
