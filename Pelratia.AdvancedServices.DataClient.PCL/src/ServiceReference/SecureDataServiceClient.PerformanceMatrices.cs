/*
 * Calls remote operations through the WCF ClientBase using the event-based asynchronous pattern:
 * scorecard and performance matrix fetches and saves, matrix column save and delete, location
 * deletion and flagging, and location index fetches. Each operation with a public Async method
 * follows one chain. That method creates three delegates on first use and passes them, with the
 * boxed arguments, to InvokeAsync. InvokeAsync runs the OnBegin method, which unboxes the array
 * and calls the explicit Begin member that forwards to the channel. When the call finishes, the
 * OnEnd method calls the matching End member and packs any result into an object array, and the
 * OnCompleted method raises the public Completed event with the result, error, cancellation flag
 * and user state. The delegate fields are shared by every call of the same operation, and the
 * order of each argument array must match the indexes its OnBegin method reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Explicit interface implementation. The Advanced browsable state hides it from
        /// IntelliSense, and it can only be reached through an ISecureDataService reference, such
        /// as the cast in OnBeginFetchMonthlyListScoreCardCollection. It starts the remote call on
        /// the channel and returns the IAsyncResult that must later be passed to the matching End
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMonthlyListScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMonthlyListScoreCardCollection(companyId, userId, unitIdCollection, trackingMonthCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by the Begin member above and returns the service's string
        /// result. A fault or communication error from the call is thrown here, not at the Begin
        /// step.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMonthlyListScoreCardCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMonthlyListScoreCardCollection(result);
        }
        
        /// <summary>
        /// Begin delegate run by InvokeAsync. It unboxes the argument array by position: index 0 is
        /// the company, 1 the user, 2 the unit ids and 3 the tracking months, matching the array
        /// built in FetchMonthlyListScoreCardCollectionAsync. Both ids are ints, so swapping them
        /// in either place would not throw; the wrong ids would be sent silently.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMonthlyListScoreCardCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // The collections are cast back to the exact collection types the public method
            // accepted. A null collection passes the cast unchanged.
            System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection = ((System.Collections.ObjectModel.ObservableCollection<int>)(inValues[3]));
            // The cast to the interface is needed because the Begin member is implemented
            // explicitly and cannot be called through the class type.
            return ((ISecureDataService)(this)).BeginFetchMonthlyListScoreCardCollection(companyId, userId, unitIdCollection, trackingMonthCollection, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. InvokeAsync calls it once the remote call finishes and stores the returned
        /// array as the Results of the completion, so the single string arrives at Results[0].
        /// </summary>
        private object[] OnEndFetchMonthlyListScoreCardCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMonthlyListScoreCardCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback. InvokeAsync posts it to the synchronization context captured when
        /// the call started, so handlers run in that context (for example, a UI thread). If no
        /// handler is attached, the result and any error are dropped without notice.
        /// </summary>
        private void OnFetchMonthlyListScoreCardCollectionCompleted(object state) {
            if ((this.FetchMonthlyListScoreCardCollectionCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs built by ClientBase. Its Results,
                // Error, Cancelled and UserState are copied into the operation-specific event
                // args.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMonthlyListScoreCardCollectionCompleted(this, new FetchMonthlyListScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void FetchMonthlyListScoreCardCollectionAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection) {
            this.FetchMonthlyListScoreCardCollectionAsync(companyId, userId, unitIdCollection, trackingMonthCollection, null);
        }
        
        /// <summary>
        /// Returns at once and reports through FetchMonthlyListScoreCardCollectionCompleted. The
        /// three delegates are created only the first time and reused afterwards, so later calls
        /// allocate only the argument array.
        /// </summary>
        public void FetchMonthlyListScoreCardCollectionAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection, object userState) {
            if ((this.onBeginFetchMonthlyListScoreCardCollectionDelegate == null)) {
                this.onBeginFetchMonthlyListScoreCardCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchMonthlyListScoreCardCollection);
            }
            if ((this.onEndFetchMonthlyListScoreCardCollectionDelegate == null)) {
                this.onEndFetchMonthlyListScoreCardCollectionDelegate = new EndOperationDelegate(this.OnEndFetchMonthlyListScoreCardCollection);
            }
            if ((this.onFetchMonthlyListScoreCardCollectionCompletedDelegate == null)) {
                this.onFetchMonthlyListScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMonthlyListScoreCardCollectionCompleted);
            }
            // This argument order sets the indexes that OnBeginFetchMonthlyListScoreCardCollection
            // reads. userState is passed through unchanged to the event, so a caller running
            // several fetches at once on one client can tell the completions apart.
            base.InvokeAsync(this.onBeginFetchMonthlyListScoreCardCollectionDelegate, new object[] { 
                        companyId,
                        userId,
                        unitIdCollection,
                        trackingMonthCollection}, this.onEndFetchMonthlyListScoreCardCollectionDelegate, this.onFetchMonthlyListScoreCardCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the company-level matrix collection fetch on the channel. Like the other Begin
        /// members, it can be called only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPeformanceMatrixCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPeformanceMatrixCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the fetched collection as a single string. Any parsing is left to the completed
        /// handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPeformanceMatrixCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPeformanceMatrixCollection(result);
        }
        
        /// <summary>
        /// Only one argument: index 0 holds the boxed company id placed there by
        /// FetchPeformanceMatrixCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPeformanceMatrixCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPeformanceMatrixCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element array, which becomes Results in the completed event
        /// args.
        /// </summary>
        private object[] OnEndFetchPeformanceMatrixCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPeformanceMatrixCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPeformanceMatrixCollectionCompleted only when a handler is attached.
        /// Otherwise the result is dropped.
        /// </summary>
        private void OnFetchPeformanceMatrixCollectionCompleted(object state) {
            if ((this.FetchPeformanceMatrixCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPeformanceMatrixCollectionCompleted(this, new FetchPeformanceMatrixCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void FetchPeformanceMatrixCollectionAsync(int companyId) {
            this.FetchPeformanceMatrixCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods. For example, a call with company 7
        /// builds the array {7}, and the begin delegate unboxes it back to 7.
        /// </summary>
        public void FetchPeformanceMatrixCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPeformanceMatrixCollectionDelegate == null)) {
                this.onBeginFetchPeformanceMatrixCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchPeformanceMatrixCollection);
            }
            if ((this.onEndFetchPeformanceMatrixCollectionDelegate == null)) {
                this.onEndFetchPeformanceMatrixCollectionDelegate = new EndOperationDelegate(this.OnEndFetchPeformanceMatrixCollection);
            }
            if ((this.onFetchPeformanceMatrixCollectionCompletedDelegate == null)) {
                this.onFetchPeformanceMatrixCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPeformanceMatrixCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPeformanceMatrixCollectionDelegate, new object[] { 
                        companyId}, this.onEndFetchPeformanceMatrixCollectionDelegate, this.onFetchPeformanceMatrixCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts a fetch of one matrix by company and a long id. The channel receives the values
        /// in the order declared here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPerformanceMatrix(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPerformanceMatrix(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single matrix as a string. Errors from the call are thrown from this member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPerformanceMatrix(System.IAsyncResult result) {
            return base.Channel.EndFetchPerformanceMatrix(result);
        }
        
        /// <summary>
        /// Index 1 is unboxed as long. This works because FetchPerformanceMatrixAsync takes id as
        /// long and boxes it as long; if a boxed int were stored there instead, this unbox would
        /// throw InvalidCastException even for a small value such as 42.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPerformanceMatrix(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPerformanceMatrix(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed in Results[0] for the completed event.
        /// </summary>
        private object[] OnEndFetchPerformanceMatrix(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPerformanceMatrix(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPerformanceMatrixCompleted with the results and status copied from the
        /// ClientBase completion args, when a handler is attached.
        /// </summary>
        private void OnFetchPerformanceMatrixCompleted(object state) {
            if ((this.FetchPerformanceMatrixCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPerformanceMatrixCompleted(this, new FetchPerformanceMatrixCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void FetchPerformanceMatrixAsync(int companyId, long id) {
            this.FetchPerformanceMatrixAsync(companyId, id, null);
        }
        
        /// <summary>
        /// Example: FetchPerformanceMatrixAsync(3, 42) boxes {3, 42L}. The begin delegate reads
        /// companyId 3 and id 42, and the handler later finds the fetched string in Results[0] of
        /// FetchPerformanceMatrixCompletedEventArgs.
        /// </summary>
        public void FetchPerformanceMatrixAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchPerformanceMatrixDelegate == null)) {
                this.onBeginFetchPerformanceMatrixDelegate = new BeginOperationDelegate(this.OnBeginFetchPerformanceMatrix);
            }
            if ((this.onEndFetchPerformanceMatrixDelegate == null)) {
                this.onEndFetchPerformanceMatrixDelegate = new EndOperationDelegate(this.OnEndFetchPerformanceMatrix);
            }
            if ((this.onFetchPerformanceMatrixCompletedDelegate == null)) {
                this.onFetchPerformanceMatrixCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPerformanceMatrixCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPerformanceMatrixDelegate, new object[] { 
                        companyId,
                        id}, this.onEndFetchPerformanceMatrixDelegate, this.onFetchPerformanceMatrixCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a PerformanceMatrix instance, with the company id, to the save operation on the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePerformanceMatrix(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePerformanceMatrix(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save operation returns a string, which this member passes back unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePerformanceMatrix(System.IAsyncResult result) {
            return base.Channel.EndSavePerformanceMatrix(result);
        }
        
        /// <summary>
        /// Index 1 is cast to PerformanceMatrix. A null instance passes the cast unchanged, so how
        /// null is handled depends on the channel and the service.
        /// </summary>
        private System.IAsyncResult OnBeginSavePerformanceMatrix(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance = ((Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePerformanceMatrix(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the save is placed in Results[0].
        /// </summary>
        private object[] OnEndSavePerformanceMatrix(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSavePerformanceMatrix(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SavePerformanceMatrixCompleted when a handler is attached. Error and Cancelled
        /// let the handler tell a failed save from a finished one.
        /// </summary>
        private void OnSavePerformanceMatrixCompleted(object state) {
            if ((this.SavePerformanceMatrixCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePerformanceMatrixCompleted(this, new SavePerformanceMatrixCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void SavePerformanceMatrixAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance) {
            this.SavePerformanceMatrixAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Builds the array {companyId, instance} in the order OnBeginSavePerformanceMatrix reads.
        /// The delegates are created once and reused for later saves.
        /// </summary>
        public void SavePerformanceMatrixAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance, object userState) {
            if ((this.onBeginSavePerformanceMatrixDelegate == null)) {
                this.onBeginSavePerformanceMatrixDelegate = new BeginOperationDelegate(this.OnBeginSavePerformanceMatrix);
            }
            if ((this.onEndSavePerformanceMatrixDelegate == null)) {
                this.onEndSavePerformanceMatrixDelegate = new EndOperationDelegate(this.OnEndSavePerformanceMatrix);
            }
            if ((this.onSavePerformanceMatrixCompletedDelegate == null)) {
                this.onSavePerformanceMatrixCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePerformanceMatrixCompleted);
            }
            base.InvokeAsync(this.onBeginSavePerformanceMatrixDelegate, new object[] { 
                        companyId,
                        instance}, this.onEndSavePerformanceMatrixDelegate, this.onSavePerformanceMatrixCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a MatrixColumn instance to be saved. Unlike the matrix save, this operation
        /// returns no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePerformanceMatrixColumn(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSavePerformanceMatrixColumn(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but calling it is still what finishes the call and throws any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSavePerformanceMatrixColumn(System.IAsyncResult result) {
            base.Channel.EndSavePerformanceMatrixColumn(result);
        }
        
        /// <summary>
        /// Index 0 is the company and index 1 the column, as boxed by
        /// SavePerformanceMatrixColumnAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSavePerformanceMatrixColumn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance = ((Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePerformanceMatrixColumn(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because there is no result to carry. InvokeAsync then reports null Results,
        /// which is why the completed handler below uses a plain AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndSavePerformanceMatrixColumn(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSavePerformanceMatrixColumn(result);
            return null;
        }
        
        /// <summary>
        /// Uses the base AsyncCompletedEventArgs, so handlers learn only whether the call
        /// succeeded, failed or was cancelled, never a returned value.
        /// </summary>
        private void OnSavePerformanceMatrixColumnCompleted(object state) {
            if ((this.SavePerformanceMatrixColumnCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePerformanceMatrixColumnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void SavePerformanceMatrixColumnAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance) {
            this.SavePerformanceMatrixColumnAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods. The column instance is placed in
        /// the argument array as a reference, not copied here.
        /// </summary>
        public void SavePerformanceMatrixColumnAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance, object userState) {
            if ((this.onBeginSavePerformanceMatrixColumnDelegate == null)) {
                this.onBeginSavePerformanceMatrixColumnDelegate = new BeginOperationDelegate(this.OnBeginSavePerformanceMatrixColumn);
            }
            if ((this.onEndSavePerformanceMatrixColumnDelegate == null)) {
                this.onEndSavePerformanceMatrixColumnDelegate = new EndOperationDelegate(this.OnEndSavePerformanceMatrixColumn);
            }
            if ((this.onSavePerformanceMatrixColumnCompletedDelegate == null)) {
                this.onSavePerformanceMatrixColumnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePerformanceMatrixColumnCompleted);
            }
            base.InvokeAsync(this.onBeginSavePerformanceMatrixColumnDelegate, new object[] { 
                        companyId,
                        instance}, this.onEndSavePerformanceMatrixColumnDelegate, this.onSavePerformanceMatrixColumnCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a MatrixColumn instance, with the company id, to the delete operation on the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePerformanceMatrixColumn(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePerformanceMatrixColumn(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation returns a bool, which this member passes back unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndDeletePerformanceMatrixColumn(System.IAsyncResult result) {
            return base.Channel.EndDeletePerformanceMatrixColumn(result);
        }
        
        /// <summary>
        /// Unboxes the company id and casts the column back from the argument array built in
        /// DeletePerformanceMatrixColumnAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePerformanceMatrixColumn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance = ((Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePerformanceMatrixColumn(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The bool returned by the service is boxed into Results[0] for
        /// DeletePerformanceMatrixColumnCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeletePerformanceMatrixColumn(System.IAsyncResult result) {
            bool retVal = ((ISecureDataService)(this)).EndDeletePerformanceMatrixColumn(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeletePerformanceMatrixColumnCompleted when a handler is attached, copying
        /// Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnDeletePerformanceMatrixColumnCompleted(object state) {
            if ((this.DeletePerformanceMatrixColumnCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePerformanceMatrixColumnCompleted(this, new DeletePerformanceMatrixColumnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void DeletePerformanceMatrixColumnAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance) {
            this.DeletePerformanceMatrixColumnAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Builds {companyId, instance} and starts the delete through InvokeAsync. The delegates
        /// are created only on the first call.
        /// </summary>
        public void DeletePerformanceMatrixColumnAsync(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance, object userState) {
            if ((this.onBeginDeletePerformanceMatrixColumnDelegate == null)) {
                this.onBeginDeletePerformanceMatrixColumnDelegate = new BeginOperationDelegate(this.OnBeginDeletePerformanceMatrixColumn);
            }
            if ((this.onEndDeletePerformanceMatrixColumnDelegate == null)) {
                this.onEndDeletePerformanceMatrixColumnDelegate = new EndOperationDelegate(this.OnEndDeletePerformanceMatrixColumn);
            }
            if ((this.onDeletePerformanceMatrixColumnCompletedDelegate == null)) {
                this.onDeletePerformanceMatrixColumnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePerformanceMatrixColumnCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePerformanceMatrixColumnDelegate, new object[] { 
                        companyId,
                        instance}, this.onEndDeletePerformanceMatrixColumnDelegate, this.onDeletePerformanceMatrixColumnCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a whole collection of Location objects in one call. The End member returns
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteLocations(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLocations(companyId, locations, callback, asyncState);
        }
        
        /// <summary>
        /// Returns no value. Calling it completes the call and throws any fault from the deletion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteLocations(System.IAsyncResult result) {
            base.Channel.EndDeleteLocations(result);
        }
        
        /// <summary>
        /// Index 1 is cast to the ObservableCollection of Location, the exact type
        /// DeleteLocationsAsync boxed. A null collection passes the cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location>)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteLocations(companyId, locations, callback, asyncState);
        }
        
        /// <summary>
        /// No result to return. The null array makes the completion report null Results, matching
        /// the plain event args used below.
        /// </summary>
        private object[] OnEndDeleteLocations(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteLocations(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteLocationsCompleted with only the error, cancellation flag and user state,
        /// when a handler is attached.
        /// </summary>
        private void OnDeleteLocationsCompleted(object state) {
            if ((this.DeleteLocationsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLocationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void DeleteLocationsAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations) {
            this.DeleteLocationsAsync(companyId, locations, null);
        }
        
        /// <summary>
        /// The collection is stored in the argument array by reference. The begin delegate reads it
        /// from index 1.
        /// </summary>
        public void DeleteLocationsAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, object userState) {
            if ((this.onBeginDeleteLocationsDelegate == null)) {
                this.onBeginDeleteLocationsDelegate = new BeginOperationDelegate(this.OnBeginDeleteLocations);
            }
            if ((this.onEndDeleteLocationsDelegate == null)) {
                this.onEndDeleteLocationsDelegate = new EndOperationDelegate(this.OnEndDeleteLocations);
            }
            if ((this.onDeleteLocationsCompletedDelegate == null)) {
                this.onDeleteLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLocationsDelegate, new object[] { 
                        companyId,
                        locations}, this.onEndDeleteLocationsDelegate, this.onDeleteLocationsCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a single Location to the deletion-flag operation. The End member returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSetLocationDeletionFlag(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetLocationDeletionFlag(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns no value. Calling it completes the call and throws any fault from the operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndSetLocationDeletionFlag(System.IAsyncResult result) {
            base.Channel.EndSetLocationDeletionFlag(result);
        }
        
        /// <summary>
        /// Index 0 is the company and index 1 the location, as boxed by
        /// SetLocationDeletionFlagAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetLocationDeletionFlag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Geofencing.Location instance = ((Pelratia.AdvancedServices.Geofencing.Location)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSetLocationDeletionFlag(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null, since the operation has no result. The completed handler does not read
        /// Results.
        /// </summary>
        private object[] OnEndSetLocationDeletionFlag(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndSetLocationDeletionFlag(result);
            return null;
        }
        
        /// <summary>
        /// Raises SetLocationDeletionFlagCompleted with plain AsyncCompletedEventArgs, when a
        /// handler is attached.
        /// </summary>
        private void OnSetLocationDeletionFlagCompleted(object state) {
            if ((this.SetLocationDeletionFlagCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SetLocationDeletionFlagCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void SetLocationDeletionFlagAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance) {
            this.SetLocationDeletionFlagAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Same lazy creation of the begin, end and completed delegates. These delegates are reused
        /// by every later call of this operation.
        /// </summary>
        public void SetLocationDeletionFlagAsync(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, object userState) {
            if ((this.onBeginSetLocationDeletionFlagDelegate == null)) {
                this.onBeginSetLocationDeletionFlagDelegate = new BeginOperationDelegate(this.OnBeginSetLocationDeletionFlag);
            }
            if ((this.onEndSetLocationDeletionFlagDelegate == null)) {
                this.onEndSetLocationDeletionFlagDelegate = new EndOperationDelegate(this.OnEndSetLocationDeletionFlag);
            }
            if ((this.onSetLocationDeletionFlagCompletedDelegate == null)) {
                this.onSetLocationDeletionFlagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetLocationDeletionFlagCompleted);
            }
            base.InvokeAsync(this.onBeginSetLocationDeletionFlagDelegate, new object[] { 
                        companyId,
                        instance}, this.onEndSetLocationDeletionFlagDelegate, this.onSetLocationDeletionFlagCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts a location index fetch filtered by an int type alongside the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationIndexCollection(int companyId, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationIndexCollection(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the index collection as a string. Any parsing is left to the completed handler.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationIndexCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationIndexCollection(result);
        }
        
        /// <summary>
        /// Both arguments are ints, so swapping companyId and type in the array built by
        /// FetchLocationIndexCollectionAsync would not throw; it would silently send the wrong
        /// values.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationIndexCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int type = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchLocationIndexCollection(companyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed in Results[0] for
        /// FetchLocationIndexCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchLocationIndexCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchLocationIndexCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationIndexCollectionCompleted with the copied results and status, when a
        /// handler is attached.
        /// </summary>
        private void OnFetchLocationIndexCollectionCompleted(object state) {
            if ((this.FetchLocationIndexCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationIndexCollectionCompleted(this, new FetchLocationIndexCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state. Handlers see null in UserState.
        /// </summary>
        public void FetchLocationIndexCollectionAsync(int companyId, int type) {
            this.FetchLocationIndexCollectionAsync(companyId, type, null);
        }
        
        /// <summary>
        /// Builds {companyId, type} in the order OnBeginFetchLocationIndexCollection reads, then
        /// starts the call through InvokeAsync.
        /// </summary>
        public void FetchLocationIndexCollectionAsync(int companyId, int type, object userState) {
            if ((this.onBeginFetchLocationIndexCollectionDelegate == null)) {
                this.onBeginFetchLocationIndexCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationIndexCollection);
            }
            if ((this.onEndFetchLocationIndexCollectionDelegate == null)) {
                this.onEndFetchLocationIndexCollectionDelegate = new EndOperationDelegate(this.OnEndFetchLocationIndexCollection);
            }
            if ((this.onFetchLocationIndexCollectionCompletedDelegate == null)) {
                this.onFetchLocationIndexCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationIndexCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationIndexCollectionDelegate, new object[] { 
                        companyId,
                        type}, this.onEndFetchLocationIndexCollectionDelegate, this.onFetchLocationIndexCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the company-level index fetch with two boolean filters and a type. The four
        /// values go to the channel in the order the contract declares, so the two bools must not
        /// be swapped at any call site.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchLocationIndexCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationIndexCollectionForCompany(companyId, fetchOnlyFavorites, excludeGlobalFences, type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string result of that fetch. Like the other explicit members, this pair can
        /// be called only through an ISecureDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchLocationIndexCollectionForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationIndexCollectionForCompany(result);
        }
    }
}
