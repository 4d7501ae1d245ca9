/*
 * Exposes customer rate schedule, schedule limit, rate table and rate group zone postcode calls of
 * IDataService in the event-based asynchronous style. Explicit IDataService Begin/End methods
 * forward straight to the ClientBase channel. Private OnBegin and OnEnd adapters convert between
 * those typed calls and the object arrays that ClientBase.InvokeAsync passes around. A private
 * OnCompleted callback raises a typed Completed event, and public XAsync overloads tie the three
 * together through delegates cached in instance fields. Arguments travel as a positional array, so
 * the order an XAsync method packs them in must match the indexes its OnBegin adapter reads.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using Pelratia.AdvancedServices.Traffic;
    using System.ServiceModel;

    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Starts a save of a RateGroupZonePostcode and returns without waiting. The outcome
        /// arrives later through the cached completion delegate, and ClientBase carries userState
        /// through to that callback unchanged.
        /// </summary>
        public void SaveRateGroupZonePostcodeAsync(RateGroupZonePostcode instance, object userState) {
            // Each of the three delegates is built on the first call for this client instance and
            // stored in its field. The null checks let every later call reuse the same delegate
            // objects instead of allocating new ones.
            if ((this.onBeginSaveRateGroupZonePostcodeDelegate == null)) {
                this.onBeginSaveRateGroupZonePostcodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveRateGroupZonePostcode);
            }
            if ((this.onEndSaveRateGroupZonePostcodeDelegate == null)) {
                this.onEndSaveRateGroupZonePostcodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveRateGroupZonePostcode);
            }
            // SendOrPostCallback is the shape ClientBase uses to post completion. ClientBase posts
            // it through the synchronization context captured when InvokeAsync is called, so
            // subscribers run on the calling thread's context, such as a UI thread.
            if ((this.onSaveRateGroupZonePostcodeCompletedDelegate == null)) {
                this.onSaveRateGroupZonePostcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRateGroupZonePostcodeCompleted);
            }
            // The instance is placed in a one-element array, so the matching OnBegin adapter has
            // to read it back from index 0.
            base.InvokeAsync(this.onBeginSaveRateGroupZonePostcodeDelegate, new object[] {
                        instance}, this.onEndSaveRateGroupZonePostcodeDelegate, this.onSaveRateGroupZonePostcodeCompletedDelegate, userState);
        }

        /// <summary>
        /// The explicit interface implementation, marked Advanced, hides this raw Begin call from
        /// IntelliSense and makes it reachable only through an IDataService reference. It passes
        /// companyId, callback and asyncState to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerRateScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the typed channel ClientBase holds for the endpoint. The
            // IAsyncResult returned here must later go to EndFetchCustomerRateScheduleCollection
            // to obtain the string result.
            return base.Channel.BeginFetchCustomerRateScheduleCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Completes the call begun above. Faults reported by the service are thrown from this End
        /// call, and ClientBase catches them and turns them into the Error of the completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerRateScheduleCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerRateScheduleCollection(result);
        }

        /// <summary>
        /// Has the BeginOperationDelegate signature. ClientBase.InvokeAsync calls it with the array
        /// built in FetchCustomerRateScheduleCollectionAsync, plus its own callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerRateScheduleCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast needs a boxed int in slot 0. The public overload boxes its int
            // parameter, so the types match. A boxed long in this slot would throw
            // InvalidCastException, and a null would throw NullReferenceException.
            int companyId = ((int)(inValues[0]));
            // Casting this to IDataService is how the class reaches its own explicitly implemented
            // Begin method.
            return ((IDataService)(this)).BeginFetchCustomerRateScheduleCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Has the EndOperationDelegate signature. ClientBase calls it once the channel signals
        /// completion and stores the returned array as the Results of the completed event args.
        /// </summary>
        private object[] OnEndFetchCustomerRateScheduleCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerRateScheduleCollection(result);
            // The single string result goes in slot 0 of Results.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// ClientBase posts this callback through the captured synchronization context. Its state
        /// argument is the InvokeAsyncCompletedEventArgs that ClientBase assembled from the End
        /// adapter's output, or from the exception that adapter threw.
        /// </summary>
        private void OnFetchCustomerRateScheduleCollectionCompleted(object state) {
            // If nothing is subscribed, the call still completes, but its result and any error are
            // dropped without notice.
            if ((this.FetchCustomerRateScheduleCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation's typed args.
                // A failed call therefore reaches subscribers through Error rather than as a
                // thrown exception.
                this.FetchCustomerRateScheduleCollectionCompleted(this, new FetchCustomerRateScheduleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Subscribers cannot tell overlapping
        /// calls apart by state.
        /// </summary>
        public void FetchCustomerRateScheduleCollectionAsync(int companyId) {
            this.FetchCustomerRateScheduleCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Returns at once. The string result is delivered later through the
        /// FetchCustomerRateScheduleCollectionCompleted event.
        /// </summary>
        public void FetchCustomerRateScheduleCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCustomerRateScheduleCollectionDelegate == null)) {
                this.onBeginFetchCustomerRateScheduleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerRateScheduleCollection);
            }
            if ((this.onEndFetchCustomerRateScheduleCollectionDelegate == null)) {
                this.onEndFetchCustomerRateScheduleCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerRateScheduleCollection);
            }
            if ((this.onFetchCustomerRateScheduleCollectionCompletedDelegate == null)) {
                this.onFetchCustomerRateScheduleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerRateScheduleCollectionCompleted);
            }
            // For example, FetchCustomerRateScheduleCollectionAsync(42, tag) packs {42} as a boxed
            // int. OnBegin unboxes it as companyId 42, and the completed event later reports tag
            // as its UserState.
            base.InvokeAsync(this.onBeginFetchCustomerRateScheduleCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCustomerRateScheduleCollectionDelegate, this.onFetchCustomerRateScheduleCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Raw Begin call for one schedule. It is keyed by a long id, unlike the int companyId that
        /// the collection fetch takes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerRateSchedule(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerRateSchedule(id, callback, asyncState);
        }

        /// <summary>
        /// Returns the string result for the single-schedule fetch. It must be given the
        /// IAsyncResult produced by BeginFetchCustomerRateSchedule.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerRateSchedule(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerRateSchedule(result);
        }

        /// <summary>
        /// ClientBase calls this with the one-element array packed by
        /// FetchCustomerRateScheduleAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerRateSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a boxed long. Because the public overload boxes a long, an id such
            // as 9000000000, which is above int.MaxValue, round-trips intact.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerRateSchedule(id, callback, asyncState);
        }

        /// <summary>
        /// Runs once the channel has completed. Any service fault thrown by the End call propagates
        /// to ClientBase, which records it as the event's Error.
        /// </summary>
        private object[] OnEndFetchCustomerRateSchedule(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerRateSchedule(result);
            // The single string result goes in slot 0 of Results, the same layout as the
            // collection fetch.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds FetchCustomerRateScheduleCompletedEventArgs from the generic args only when a
        /// handler is attached.
        /// </summary>
        private void OnFetchCustomerRateScheduleCompleted(object state) {
            if ((this.FetchCustomerRateScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerRateScheduleCompleted(this, new FetchCustomerRateScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void FetchCustomerRateScheduleAsync(long id) {
            this.FetchCustomerRateScheduleAsync(id, null);
        }

        /// <summary>
        /// Uses its own three cached delegates, separate from the collection fetch's, so the two
        /// operations never share callbacks.
        /// </summary>
        public void FetchCustomerRateScheduleAsync(long id, object userState) {
            if ((this.onBeginFetchCustomerRateScheduleDelegate == null)) {
                this.onBeginFetchCustomerRateScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerRateSchedule);
            }
            if ((this.onEndFetchCustomerRateScheduleDelegate == null)) {
                this.onEndFetchCustomerRateScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerRateSchedule);
            }
            if ((this.onFetchCustomerRateScheduleCompletedDelegate == null)) {
                this.onFetchCustomerRateScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerRateScheduleCompleted);
            }
            // The id is boxed as a long here, which is the type OnBeginFetchCustomerRateSchedule
            // unboxes.
            base.InvokeAsync(this.onBeginFetchCustomerRateScheduleDelegate, new object[] {
                        id}, this.onEndFetchCustomerRateScheduleDelegate, this.onFetchCustomerRateScheduleCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends code and companyId in one request. The bool verdict comes back from the matching
        /// End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateCustomerRateScheduleCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCustomerRateScheduleCodeUnique(code, companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's bool answer, or throws the fault the service reported.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateCustomerRateScheduleCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateCustomerRateScheduleCodeUnique(result);
        }

        /// <summary>
        /// Unpacks a two-element array, so the argument order is fixed by
        /// ValidateCustomerRateScheduleCodeUniqueAsync.
        /// </summary>
        private System.IAsyncResult OnBeginValidateCustomerRateScheduleCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // code is read from index 0. A null code passes through unchanged, since casting null
            // to string succeeds.
            string code = ((string)(inValues[0]));
            // companyId is read from index 1. If the two were packed in the other order, the casts
            // would fail at run time, not at compile time.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateCustomerRateScheduleCodeUnique(code, companyId, callback, asyncState);
        }

        private object[] OnEndValidateCustomerRateScheduleCodeUnique(System.IAsyncResult result) {
            // The bool result is boxed into slot 0 of Results.
            bool retVal = ((IDataService)(this)).EndValidateCustomerRateScheduleCodeUnique(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ValidateCustomerRateScheduleCodeUniqueCompleted with the boxed bool, any error,
        /// and the caller's state.
        /// </summary>
        private void OnValidateCustomerRateScheduleCodeUniqueCompleted(object state) {
            if ((this.ValidateCustomerRateScheduleCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCustomerRateScheduleCodeUniqueCompleted(this, new ValidateCustomerRateScheduleCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Two-argument overload that supplies a null userState.
        /// </summary>
        public void ValidateCustomerRateScheduleCodeUniqueAsync(string code, int companyId) {
            this.ValidateCustomerRateScheduleCodeUniqueAsync(code, companyId, null);
        }

        /// <summary>
        /// Lazily creates and caches the validate delegates, then starts the call through
        /// ClientBase.
        /// </summary>
        public void ValidateCustomerRateScheduleCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateCustomerRateScheduleCodeUniqueDelegate == null)) {
                this.onBeginValidateCustomerRateScheduleCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateCustomerRateScheduleCodeUnique);
            }
            if ((this.onEndValidateCustomerRateScheduleCodeUniqueDelegate == null)) {
                this.onEndValidateCustomerRateScheduleCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateCustomerRateScheduleCodeUnique);
            }
            if ((this.onValidateCustomerRateScheduleCodeUniqueCompletedDelegate == null)) {
                this.onValidateCustomerRateScheduleCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCustomerRateScheduleCodeUniqueCompleted);
            }
            // For example, calling with "A1" and 7 builds {"A1", 7}. OnBegin then reads "A1" as
            // code and 7 as companyId.
            base.InvokeAsync(this.onBeginValidateCustomerRateScheduleCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateCustomerRateScheduleCodeUniqueDelegate, this.onValidateCustomerRateScheduleCodeUniqueCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the whole CustomerRateSchedule object, which the channel serializes. The service's
        /// string reply is returned by EndSaveCustomerRateSchedule.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCustomerRateSchedule(CustomerRateSchedule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomerRateSchedule(instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the string the service sends back for the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCustomerRateSchedule(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomerRateSchedule(result);
        }

        /// <summary>
        /// Receives the one-element array packed by SaveCustomerRateScheduleAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomerRateSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference cast, so a null instance reaches the channel as null, and the
            // same object the caller passed is the one sent.
            CustomerRateSchedule instance = ((CustomerRateSchedule)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCustomerRateSchedule(instance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the save's string reply so ClientBase can store it as Results.
        /// </summary>
        private object[] OnEndSaveCustomerRateSchedule(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveCustomerRateSchedule(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveCustomerRateScheduleCompleted only if a handler is attached.
        /// </summary>
        private void OnSaveCustomerRateScheduleCompleted(object state) {
            if ((this.SaveCustomerRateScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers get the string reply through Results, or the failure through Error.
                this.SaveCustomerRateScheduleCompleted(this, new SaveCustomerRateScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes a null userState.
        /// </summary>
        public void SaveCustomerRateScheduleAsync(CustomerRateSchedule instance) {
            this.SaveCustomerRateScheduleAsync(instance, null);
        }

        /// <summary>
        /// Uses the save delegates, which are created on first use and cached for later saves.
        /// </summary>
        public void SaveCustomerRateScheduleAsync(CustomerRateSchedule instance, object userState) {
            if ((this.onBeginSaveCustomerRateScheduleDelegate == null)) {
                this.onBeginSaveCustomerRateScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomerRateSchedule);
            }
            if ((this.onEndSaveCustomerRateScheduleDelegate == null)) {
                this.onEndSaveCustomerRateScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomerRateSchedule);
            }
            if ((this.onSaveCustomerRateScheduleCompletedDelegate == null)) {
                this.onSaveCustomerRateScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomerRateScheduleCompleted);
            }
            // The schedule object itself is placed in slot 0, which is where
            // OnBeginSaveCustomerRateSchedule reads it.
            base.InvokeAsync(this.onBeginSaveCustomerRateScheduleDelegate, new object[] {
                        instance}, this.onEndSaveCustomerRateScheduleDelegate, this.onSaveCustomerRateScheduleCompletedDelegate, userState);
        }

        /// <summary>
        /// Deletion takes the full CustomerRateSchedule rather than an id, and the outcome is a
        /// bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteRateSchedule(CustomerRateSchedule instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRateSchedule(instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the bool outcome, or throws the fault the service reported.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndDeleteRateSchedule(System.IAsyncResult result) {
            return base.Channel.EndDeleteRateSchedule(result);
        }

        /// <summary>
        /// Reads the schedule back from slot 0 of the array packed by DeleteRateScheduleAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRateSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CustomerRateSchedule instance = ((CustomerRateSchedule)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteRateSchedule(instance, callback, asyncState);
        }

        /// <summary>
        /// Runs after the channel completes and passes the bool along to ClientBase.
        /// </summary>
        private object[] OnEndDeleteRateSchedule(System.IAsyncResult result) {
            // The bool is boxed and then wrapped so it ends up in slot 0 of Results.
            bool retVal = ((IDataService)(this)).EndDeleteRateSchedule(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises DeleteRateScheduleCompleted with the boxed bool, any error, the cancelled flag,
        /// and the caller's state.
        /// </summary>
        private void OnDeleteRateScheduleCompleted(object state) {
            if ((this.DeleteRateScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteRateScheduleCompleted(this, new DeleteRateScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteRateScheduleAsync(CustomerRateSchedule instance) {
            this.DeleteRateScheduleAsync(instance, null);
        }

        /// <summary>
        /// Caches the delete delegates the first time it runs, then starts the call.
        /// </summary>
        public void DeleteRateScheduleAsync(CustomerRateSchedule instance, object userState) {
            if ((this.onBeginDeleteRateScheduleDelegate == null)) {
                this.onBeginDeleteRateScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteRateSchedule);
            }
            if ((this.onEndDeleteRateScheduleDelegate == null)) {
                this.onEndDeleteRateScheduleDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteRateSchedule);
            }
            if ((this.onDeleteRateScheduleCompletedDelegate == null)) {
                this.onDeleteRateScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRateScheduleCompleted);
            }
            // Packs the schedule into slot 0 for OnBeginDeleteRateSchedule.
            base.InvokeAsync(this.onBeginDeleteRateScheduleDelegate, new object[] {
                        instance}, this.onEndDeleteRateScheduleDelegate, this.onDeleteRateScheduleCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches limit records under one schedule, keyed by the schedule's long id. The reply is
        /// a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerRateScheduleLimitCollection(long customerRateScheduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerRateScheduleLimitCollection(customerRateScheduleId, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply for the limit collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerRateScheduleLimitCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerRateScheduleLimitCollection(result);
        }

        /// <summary>
        /// Receives the one-element array packed by FetchCustomerRateScheduleLimitCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerRateScheduleLimitCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A boxed long is expected in slot 0, matching the long parameter of the public
            // overload.
            long customerRateScheduleId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerRateScheduleLimitCollection(customerRateScheduleId, callback, asyncState);
        }

        private object[] OnEndFetchCustomerRateScheduleLimitCollection(System.IAsyncResult result) {
            // Wraps the string reply into slot 0 of Results.
            string retVal = ((IDataService)(this)).EndFetchCustomerRateScheduleLimitCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the limit-collection event only when a handler is attached.
        /// </summary>
        private void OnFetchCustomerRateScheduleLimitCollectionCompleted(object state) {
            if ((this.FetchCustomerRateScheduleLimitCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards the results, error, cancelled flag and user state unchanged into the
                // typed args.
                this.FetchCustomerRateScheduleLimitCollectionCompleted(this, new FetchCustomerRateScheduleLimitCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchCustomerRateScheduleLimitCollectionAsync(long customerRateScheduleId) {
            this.FetchCustomerRateScheduleLimitCollectionAsync(customerRateScheduleId, null);
        }

        /// <summary>
        /// Creates the three limit-collection delegates on first use and reuses them afterwards.
        /// </summary>
        public void FetchCustomerRateScheduleLimitCollectionAsync(long customerRateScheduleId, object userState) {
            if ((this.onBeginFetchCustomerRateScheduleLimitCollectionDelegate == null)) {
                this.onBeginFetchCustomerRateScheduleLimitCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerRateScheduleLimitCollection);
            }
            if ((this.onEndFetchCustomerRateScheduleLimitCollectionDelegate == null)) {
                this.onEndFetchCustomerRateScheduleLimitCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerRateScheduleLimitCollection);
            }
            if ((this.onFetchCustomerRateScheduleLimitCollectionCompletedDelegate == null)) {
                this.onFetchCustomerRateScheduleLimitCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerRateScheduleLimitCollectionCompleted);
            }
            // customerRateScheduleId is boxed as a long, which is the type OnBegin unboxes.
            base.InvokeAsync(this.onBeginFetchCustomerRateScheduleLimitCollectionDelegate, new object[] {
                        customerRateScheduleId}, this.onEndFetchCustomerRateScheduleLimitCollectionDelegate, this.onFetchCustomerRateScheduleLimitCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches a single schedule limit by its long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerRateScheduleLimit(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerRateScheduleLimit(id, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply for the single-limit fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerRateScheduleLimit(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerRateScheduleLimit(result);
        }

        /// <summary>
        /// Receives the array packed by FetchCustomerRateScheduleLimitAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerRateScheduleLimit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 holds the boxed long id. Unboxing it as any other numeric type would throw
            // InvalidCastException.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerRateScheduleLimit(id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply so ClientBase can store it as Results.
        /// </summary>
        private object[] OnEndFetchCustomerRateScheduleLimit(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCustomerRateScheduleLimit(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchCustomerRateScheduleLimitCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchCustomerRateScheduleLimitCompleted(object state) {
            if ((this.FetchCustomerRateScheduleLimitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the generic completion data into
                // FetchCustomerRateScheduleLimitCompletedEventArgs.
                this.FetchCustomerRateScheduleLimitCompleted(this, new FetchCustomerRateScheduleLimitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchCustomerRateScheduleLimitAsync(long id) {
            this.FetchCustomerRateScheduleLimitAsync(id, null);
        }

        /// <summary>
        /// Uses its own cached delegates, separate from those of the limit collection fetch.
        /// </summary>
        public void FetchCustomerRateScheduleLimitAsync(long id, object userState) {
            if ((this.onBeginFetchCustomerRateScheduleLimitDelegate == null)) {
                this.onBeginFetchCustomerRateScheduleLimitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerRateScheduleLimit);
            }
            if ((this.onEndFetchCustomerRateScheduleLimitDelegate == null)) {
                this.onEndFetchCustomerRateScheduleLimitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerRateScheduleLimit);
            }
            if ((this.onFetchCustomerRateScheduleLimitCompletedDelegate == null)) {
                this.onFetchCustomerRateScheduleLimitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerRateScheduleLimitCompleted);
            }
            // Packs the id as a boxed long for OnBeginFetchCustomerRateScheduleLimit.
            base.InvokeAsync(this.onBeginFetchCustomerRateScheduleLimitDelegate, new object[] {
                        id}, this.onEndFetchCustomerRateScheduleLimitDelegate, this.onFetchCustomerRateScheduleLimitCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a whole CustomerRateScheduleLimit object. The string reply is returned by the End
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCustomerRateScheduleLimit(CustomerRateScheduleLimit instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomerRateScheduleLimit(instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply for the limit save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCustomerRateScheduleLimit(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomerRateScheduleLimit(result);
        }

        /// <summary>
        /// Receives the array packed by SaveCustomerRateScheduleLimitAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomerRateScheduleLimit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference cast, so a null instance is passed to the channel unchanged.
            CustomerRateScheduleLimit instance = ((CustomerRateScheduleLimit)(inValues[0]));
            return ((IDataService)(this)).BeginSaveCustomerRateScheduleLimit(instance, callback, asyncState);
        }

        private object[] OnEndSaveCustomerRateScheduleLimit(System.IAsyncResult result) {
            // Wraps the string reply into slot 0 of Results.
            string retVal = ((IDataService)(this)).EndSaveCustomerRateScheduleLimit(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SaveCustomerRateScheduleLimitCompleted only when a handler is attached.
        /// </summary>
        private void OnSaveCustomerRateScheduleLimitCompleted(object state) {
            if ((this.SaveCustomerRateScheduleLimitCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers see the reply in Results or the failure in Error.
                this.SaveCustomerRateScheduleLimitCompleted(this, new SaveCustomerRateScheduleLimitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void SaveCustomerRateScheduleLimitAsync(CustomerRateScheduleLimit instance) {
            this.SaveCustomerRateScheduleLimitAsync(instance, null);
        }

        /// <summary>
        /// Creates the limit-save delegates on first use, then starts the call through ClientBase.
        /// </summary>
        public void SaveCustomerRateScheduleLimitAsync(CustomerRateScheduleLimit instance, object userState) {
            if ((this.onBeginSaveCustomerRateScheduleLimitDelegate == null)) {
                this.onBeginSaveCustomerRateScheduleLimitDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomerRateScheduleLimit);
            }
            if ((this.onEndSaveCustomerRateScheduleLimitDelegate == null)) {
                this.onEndSaveCustomerRateScheduleLimitDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomerRateScheduleLimit);
            }
            if ((this.onSaveCustomerRateScheduleLimitCompletedDelegate == null)) {
                this.onSaveCustomerRateScheduleLimitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomerRateScheduleLimitCompleted);
            }
            // Packs the limit object into slot 0 for the OnBegin adapter.
            base.InvokeAsync(this.onBeginSaveCustomerRateScheduleLimitDelegate, new object[] {
                        instance}, this.onEndSaveCustomerRateScheduleLimitDelegate, this.onSaveCustomerRateScheduleLimitCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches rate tables under one schedule, keyed by the schedule's long id, with a string
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchCustomerRateTableCollection(long customerRateScheduleId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerRateTableCollection(customerRateScheduleId, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply for the rate table collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchCustomerRateTableCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerRateTableCollection(result);
        }

        /// <summary>
        /// Receives the array packed by FetchCustomerRateTableCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerRateTableCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a boxed long, which matches the public overload's parameter type.
            long customerRateScheduleId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCustomerRateTableCollection(customerRateScheduleId, callback, asyncState);
        }

        private object[] OnEndFetchCustomerRateTableCollection(System.IAsyncResult result) {
            // Wraps the string reply into slot 0 of Results.
            string retVal = ((IDataService)(this)).EndFetchCustomerRateTableCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchCustomerRateTableCollectionCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchCustomerRateTableCollectionCompleted(object state) {
            if ((this.FetchCustomerRateTableCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancelled flag and user state into the typed args.
                this.FetchCustomerRateTableCollectionCompleted(this, new FetchCustomerRateTableCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchCustomerRateTableCollectionAsync(long customerRateScheduleId) {
            this.FetchCustomerRateTableCollectionAsync(customerRateScheduleId, null);
        }

        /// <summary>
        /// Caches the rate table collection delegates on first use, then starts the call.
        /// </summary>
        public void FetchCustomerRateTableCollectionAsync(long customerRateScheduleId, object userState) {
            if ((this.onBeginFetchCustomerRateTableCollectionDelegate == null)) {
                this.onBeginFetchCustomerRateTableCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerRateTableCollection);
            }
            if ((this.onEndFetchCustomerRateTableCollectionDelegate == null)) {
                this.onEndFetchCustomerRateTableCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCustomerRateTableCollection);
            }
            if ((this.onFetchCustomerRateTableCollectionCompletedDelegate == null)) {
                this.onFetchCustomerRateTableCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerRateTableCollectionCompleted);
            }
            // customerRateScheduleId is boxed as a long, which is the type
            // OnBeginFetchCustomerRateTableCollection unboxes.
            base.InvokeAsync(this.onBeginFetchCustomerRateTableCollectionDelegate, new object[] {
                        customerRateScheduleId}, this.onEndFetchCustomerRateTableCollectionDelegate, this.onFetchCustomerRateTableCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Raw Begin call for saving a CustomerRateTable. It forwards the instance, callback and
        /// asyncState directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveCustomerRateTable(CustomerRateTable instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveCustomerRateTable(instance, callback, asyncState);
        }

        /// <summary>
        /// Paired End call. It must receive the IAsyncResult returned by
        /// BeginSaveCustomerRateTable, and it yields the service's string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCustomerRateTable(System.IAsyncResult result) {
            return base.Channel.EndSaveCustomerRateTable(result);
        }
    }
}
