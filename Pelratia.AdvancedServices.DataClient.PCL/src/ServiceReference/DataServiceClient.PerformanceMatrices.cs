/*
 * Exposes the data service's performance-matrix operations through the event-based asynchronous
 * pattern built on ClientBase. Each operation has three layers. An explicit IDataService Begin/End
 * pair forwards straight to the channel proxy. A private OnBegin/OnEnd pair converts between the
 * positional object[] that InvokeAsync carries and the typed parameters and results. A public
 * Async method lazily caches three delegates in fields and starts the call. When the call
 * finishes, the OnCompleted callback casts the state to InvokeAsyncCompletedEventArgs and raises
 * the matching Completed event. The order in which an Async method packs inValues must match the
 * indexes its OnBegin adapter reads back.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Completion callback handed to InvokeAsync for the monthly list score card fetch.
        /// ClientBase passes its InvokeAsyncCompletedEventArgs as the untyped state, so the cast
        /// below is what recovers the results, error, cancellation flag and user state.
        /// </summary>
        private void OnFetchMonthlyListScoreCardCollectionCompleted(object state) {
            // With no subscriber attached, the outcome is dropped and nothing else reports it,
            // including an exception from the service call that ClientBase stored in Error.
            if ((this.FetchMonthlyListScoreCardCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The same UserState given to the Async overload is passed back, which is the only
                // way handlers can tell apart several calls running at once on this client.
                this.FetchMonthlyListScoreCardCollectionCompleted(this, new FetchMonthlyListScoreCardCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void FetchMonthlyListScoreCardCollectionAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection) {
            // Passes a null userState, so every call started through this overload looks the same
            // to event handlers.
            this.FetchMonthlyListScoreCardCollectionAsync(unitIdCollection, trackingMonthCollection, null);
        }
        
        /// <remarks/>
        public void FetchMonthlyListScoreCardCollectionAsync(System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection, object userState) {
            // The three delegates are created on the first call on this client instance and reused
            // by every later call. They only bind to this instance's private methods, so creating
            // them lazily here changes nothing about the request itself.
            if ((this.onBeginFetchMonthlyListScoreCardCollectionDelegate == null)) {
                this.onBeginFetchMonthlyListScoreCardCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchMonthlyListScoreCardCollection);
            }
            if ((this.onEndFetchMonthlyListScoreCardCollectionDelegate == null)) {
                this.onEndFetchMonthlyListScoreCardCollectionDelegate = new EndOperationDelegate(this.OnEndFetchMonthlyListScoreCardCollection);
            }
            if ((this.onFetchMonthlyListScoreCardCollectionCompletedDelegate == null)) {
                // SendOrPostCallback is the shape InvokeAsync needs for the completion step, which
                // it posts through the synchronization context captured when the call starts
                // rather than running it on the I/O thread.
                this.onFetchMonthlyListScoreCardCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMonthlyListScoreCardCollectionCompleted);
            }
            // unitIdCollection goes in at index 0 and trackingMonthCollection at index 1. The
            // begin delegate reads them back by these positions, so changing the order here
            // without changing the reads would hand the wrong collection to the service.
            base.InvokeAsync(this.onBeginFetchMonthlyListScoreCardCollectionDelegate, new object[] {
                        unitIdCollection,
                        trackingMonthCollection}, this.onEndFetchMonthlyListScoreCardCollectionDelegate, this.onFetchMonthlyListScoreCardCollectionCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPeformanceMatrixCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Starts the request on the channel proxy. The IAsyncResult returned must later be
            // given to EndFetchPeformanceMatrixCollection, which
            // OnEndFetchPeformanceMatrixCollection does when InvokeAsync drives the call.
            return base.Channel.BeginFetchPeformanceMatrixCollection(companyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPeformanceMatrixCollection(System.IAsyncResult result) {
            // Finishes the call started by the Begin method. A service fault or communication
            // error is thrown from here, and under InvokeAsync it ends up in e.Error instead of
            // reaching the caller of the Async method.
            return base.Channel.EndFetchPeformanceMatrixCollection(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape: it receives the array built by
        /// FetchPeformanceMatrixCollectionAsync and turns it back into a typed call.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPeformanceMatrixCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs a boxed int exactly; a boxed long here would throw
            // InvalidCastException. The typed Async overload guarantees an int is stored.
            int companyId = ((int)(inValues[0]));
            // The cast to IDataService is needed because the Begin method is an explicit interface
            // implementation and cannot be called through this directly.
            return ((IDataService)(this)).BeginFetchPeformanceMatrixCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. The one-element array it returns becomes
        /// e.Results in the completion callback, so the string result sits at index 0.
        /// </summary>
        private object[] OnEndFetchPeformanceMatrixCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchPeformanceMatrixCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for the matrix collection fetch. It wraps the results array in
        /// FetchPeformanceMatrixCollectionCompletedEventArgs together with the error, cancellation
        /// flag and user state.
        /// </summary>
        private void OnFetchPeformanceMatrixCollectionCompleted(object state) {
            if ((this.FetchPeformanceMatrixCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPeformanceMatrixCollectionCompleted(this, new FetchPeformanceMatrixCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPeformanceMatrixCollectionAsync(int companyId) {
            // Forwards with a null userState, so handlers cannot tell calls made through this
            // overload apart.
            this.FetchPeformanceMatrixCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchPeformanceMatrixCollectionAsync(int companyId, object userState) {
            // Creates each delegate once per client and then keeps it, so repeated fetches do not
            // allocate new delegates.
            if ((this.onBeginFetchPeformanceMatrixCollectionDelegate == null)) {
                this.onBeginFetchPeformanceMatrixCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchPeformanceMatrixCollection);
            }
            if ((this.onEndFetchPeformanceMatrixCollectionDelegate == null)) {
                this.onEndFetchPeformanceMatrixCollectionDelegate = new EndOperationDelegate(this.OnEndFetchPeformanceMatrixCollection);
            }
            if ((this.onFetchPeformanceMatrixCollectionCompletedDelegate == null)) {
                this.onFetchPeformanceMatrixCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPeformanceMatrixCollectionCompleted);
            }
            // For companyId 7 the array is { 7 } boxed as int, which
            // OnBeginFetchPeformanceMatrixCollection unboxes from index 0.
            base.InvokeAsync(this.onBeginFetchPeformanceMatrixCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPeformanceMatrixCollectionDelegate, this.onFetchPeformanceMatrixCollectionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPerformanceMatrix(long id, System.AsyncCallback callback, object asyncState) {
            // Sends the single matrix id to the channel. The result comes back as a string through
            // EndFetchPerformanceMatrix.
            return base.Channel.BeginFetchPerformanceMatrix(id, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPerformanceMatrix(System.IAsyncResult result) {
            return base.Channel.EndFetchPerformanceMatrix(result);
        }
        
        private System.IAsyncResult OnBeginFetchPerformanceMatrix(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // FetchPerformanceMatrixAsync boxes id as a long, so this unboxing matches. The
            // element type has to stay long on both sides.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPerformanceMatrix(id, callback, asyncState);
        }
        
        private object[] OnEndFetchPerformanceMatrix(System.IAsyncResult result) {
            // Any fault thrown by the End call propagates out of this adapter, and InvokeAsync
            // turns it into the Error of the completed event.
            string retVal = ((IDataService)(this)).EndFetchPerformanceMatrix(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPerformanceMatrixCompleted only when a handler exists. Results is the
        /// one-element array from OnEndFetchPerformanceMatrix.
        /// </summary>
        private void OnFetchPerformanceMatrixCompleted(object state) {
            if ((this.FetchPerformanceMatrixCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPerformanceMatrixCompleted(this, new FetchPerformanceMatrixCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPerformanceMatrixAsync(long id) {
            // Forwards with a null userState.
            this.FetchPerformanceMatrixAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchPerformanceMatrixAsync(long id, object userState) {
            // Caches the begin, end and completion delegates on first use; later calls reuse the
            // same instances.
            if ((this.onBeginFetchPerformanceMatrixDelegate == null)) {
                this.onBeginFetchPerformanceMatrixDelegate = new BeginOperationDelegate(this.OnBeginFetchPerformanceMatrix);
            }
            if ((this.onEndFetchPerformanceMatrixDelegate == null)) {
                this.onEndFetchPerformanceMatrixDelegate = new EndOperationDelegate(this.OnEndFetchPerformanceMatrix);
            }
            if ((this.onFetchPerformanceMatrixCompletedDelegate == null)) {
                this.onFetchPerformanceMatrixCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPerformanceMatrixCompleted);
            }
            // For id 1001 the array is { 1001L }. The begin adapter reads index 0 as long, so the
            // boxed type has to stay long.
            base.InvokeAsync(this.onBeginFetchPerformanceMatrixDelegate, new object[] {
                        id}, this.onEndFetchPerformanceMatrixDelegate, this.onFetchPerformanceMatrixCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePerformanceMatrix(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix, System.AsyncCallback callback, object asyncState) {
            // The matrix object is handed to the channel as given, and the string result is read
            // back by EndSavePerformanceMatrix.
            return base.Channel.BeginSavePerformanceMatrix(matrix, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePerformanceMatrix(System.IAsyncResult result) {
            return base.Channel.EndSavePerformanceMatrix(result);
        }
        
        private System.IAsyncResult OnBeginSavePerformanceMatrix(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference-type cast, so a null matrix passes through unchanged and reaches
            // the channel as null.
            Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix = ((Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix)(inValues[0]));
            return ((IDataService)(this)).BeginSavePerformanceMatrix(matrix, callback, asyncState);
        }
        
        private object[] OnEndSavePerformanceMatrix(System.IAsyncResult result) {
            // The string the service returns is wrapped as the only element of the results array
            // for the completion event.
            string retVal = ((IDataService)(this)).EndSavePerformanceMatrix(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for saving a matrix. It builds SavePerformanceMatrixCompletedEventArgs
        /// from the InvokeAsync state.
        /// </summary>
        private void OnSavePerformanceMatrixCompleted(object state) {
            if ((this.SavePerformanceMatrixCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePerformanceMatrixCompleted(this, new SavePerformanceMatrixCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavePerformanceMatrixAsync(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix) {
            // Forwards with a null userState.
            this.SavePerformanceMatrixAsync(matrix, null);
        }
        
        /// <remarks/>
        public void SavePerformanceMatrixAsync(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix, object userState) {
            // Delegates are created lazily and stored in fields so that every save on this client
            // reuses them.
            if ((this.onBeginSavePerformanceMatrixDelegate == null)) {
                this.onBeginSavePerformanceMatrixDelegate = new BeginOperationDelegate(this.OnBeginSavePerformanceMatrix);
            }
            if ((this.onEndSavePerformanceMatrixDelegate == null)) {
                this.onEndSavePerformanceMatrixDelegate = new EndOperationDelegate(this.OnEndSavePerformanceMatrix);
            }
            if ((this.onSavePerformanceMatrixCompletedDelegate == null)) {
                this.onSavePerformanceMatrixCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePerformanceMatrixCompleted);
            }
            // The array holds a reference to the caller's matrix object, not a snapshot of it, at
            // index 0.
            base.InvokeAsync(this.onBeginSavePerformanceMatrixDelegate, new object[] {
                        matrix}, this.onEndSavePerformanceMatrixDelegate, this.onSavePerformanceMatrixCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePerformanceMatrixColumn(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn, System.AsyncCallback callback, object asyncState) {
            // Starts the column save on the channel. The End side returns nothing, so the
            // completion event carries no result.
            return base.Channel.BeginSavePerformanceMatrixColumn(matrixColumn, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSavePerformanceMatrixColumn(System.IAsyncResult result) {
            // Even with no return value, this End call is what completes the operation and throws
            // any fault the service reported.
            base.Channel.EndSavePerformanceMatrixColumn(result);
        }
        
        private System.IAsyncResult OnBeginSavePerformanceMatrixColumn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null matrixColumn is passed on unchanged, because the cast of a reference type
            // does not reject null.
            Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn = ((Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn)(inValues[0]));
            return ((IDataService)(this)).BeginSavePerformanceMatrixColumn(matrixColumn, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to pass on, so the adapter returns null and e.Results is null in the
        /// completion callback.
        /// </summary>
        private object[] OnEndSavePerformanceMatrixColumn(System.IAsyncResult result) {
            ((IDataService)(this)).EndSavePerformanceMatrixColumn(result);
            return null;
        }
        
        private void OnSavePerformanceMatrixColumnCompleted(object state) {
            if ((this.SavePerformanceMatrixColumnCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry.
                // Handlers see only Error, Cancelled and UserState.
                this.SavePerformanceMatrixColumnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SavePerformanceMatrixColumnAsync(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn) {
            // Forwards with a null userState.
            this.SavePerformanceMatrixColumnAsync(matrixColumn, null);
        }
        
        /// <remarks/>
        public void SavePerformanceMatrixColumnAsync(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn, object userState) {
            // The three column-save delegates are built the first time this method runs and then
            // reused.
            if ((this.onBeginSavePerformanceMatrixColumnDelegate == null)) {
                this.onBeginSavePerformanceMatrixColumnDelegate = new BeginOperationDelegate(this.OnBeginSavePerformanceMatrixColumn);
            }
            if ((this.onEndSavePerformanceMatrixColumnDelegate == null)) {
                this.onEndSavePerformanceMatrixColumnDelegate = new EndOperationDelegate(this.OnEndSavePerformanceMatrixColumn);
            }
            if ((this.onSavePerformanceMatrixColumnCompletedDelegate == null)) {
                this.onSavePerformanceMatrixColumnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePerformanceMatrixColumnCompleted);
            }
            // matrixColumn is the only value, at index 0, matching the read in
            // OnBeginSavePerformanceMatrixColumn.
            base.InvokeAsync(this.onBeginSavePerformanceMatrixColumnDelegate, new object[] {
                        matrixColumn}, this.onEndSavePerformanceMatrixColumnDelegate, this.onSavePerformanceMatrixColumnCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePerformanceMatrixColumn(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn, System.AsyncCallback callback, object asyncState) {
            // Starts the column delete on the channel. Unlike the column save, its End method
            // returns a bool.
            return base.Channel.BeginDeletePerformanceMatrixColumn(matrixColumn, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndDeletePerformanceMatrixColumn(System.IAsyncResult result) {
            // Returns the bool the service sends back. A fault is thrown instead of returning a
            // value.
            return base.Channel.EndDeletePerformanceMatrixColumn(result);
        }
        
        private System.IAsyncResult OnBeginDeletePerformanceMatrixColumn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The column is taken from index 0. A null column is forwarded to the channel as null.
            Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn = ((Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePerformanceMatrixColumn(matrixColumn, callback, asyncState);
        }
        
        private object[] OnEndDeletePerformanceMatrixColumn(System.IAsyncResult result) {
            // The bool is boxed into a one-element array, so handlers find it at index 0 of
            // e.Results.
            bool retVal = ((IDataService)(this)).EndDeletePerformanceMatrixColumn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePerformanceMatrixColumnCompleted(object state) {
            if ((this.DeletePerformanceMatrixColumnCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // DeletePerformanceMatrixColumnCompletedEventArgs receives the results array,
                // since this operation has a value to return, unlike the column save.
                this.DeletePerformanceMatrixColumnCompleted(this, new DeletePerformanceMatrixColumnCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeletePerformanceMatrixColumnAsync(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn) {
            // Forwards with a null userState.
            this.DeletePerformanceMatrixColumnAsync(matrixColumn, null);
        }
        
        /// <remarks/>
        public void DeletePerformanceMatrixColumnAsync(Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn matrixColumn, object userState) {
            // Lazily creates and caches the delete-column delegates.
            if ((this.onBeginDeletePerformanceMatrixColumnDelegate == null)) {
                this.onBeginDeletePerformanceMatrixColumnDelegate = new BeginOperationDelegate(this.OnBeginDeletePerformanceMatrixColumn);
            }
            if ((this.onEndDeletePerformanceMatrixColumnDelegate == null)) {
                this.onEndDeletePerformanceMatrixColumnDelegate = new EndOperationDelegate(this.OnEndDeletePerformanceMatrixColumn);
            }
            if ((this.onDeletePerformanceMatrixColumnCompletedDelegate == null)) {
                this.onDeletePerformanceMatrixColumnCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePerformanceMatrixColumnCompleted);
            }
            // The column goes in at index 0, the only position
            // OnBeginDeletePerformanceMatrixColumn reads.
            base.InvokeAsync(this.onBeginDeletePerformanceMatrixColumnDelegate, new object[] {
                        matrixColumn}, this.onEndDeletePerformanceMatrixColumnDelegate, this.onDeletePerformanceMatrixColumnCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePerformanceMatrix(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix, System.AsyncCallback callback, object asyncState) {
            // Starts deleting a whole matrix on the channel. Its End method is void, like the
            // column save.
            return base.Channel.BeginDeletePerformanceMatrix(matrix, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePerformanceMatrix(System.IAsyncResult result) {
            // Completes the delete. A service fault is thrown here and becomes e.Error when the
            // call runs through InvokeAsync.
            base.Channel.EndDeletePerformanceMatrix(result);
        }
        
        private System.IAsyncResult OnBeginDeletePerformanceMatrix(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A reference-type cast from index 0. A null matrix is forwarded unchanged.
            Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix = ((Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePerformanceMatrix(matrix, callback, asyncState);
        }
        
        private object[] OnEndDeletePerformanceMatrix(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeletePerformanceMatrix(result);
            // The void End call leaves nothing to return, so e.Results is null in the completion
            // callback.
            return null;
        }
        
        private void OnDeletePerformanceMatrixCompleted(object state) {
            if ((this.DeletePerformanceMatrixCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers get AsyncCompletedEventArgs with only error, cancellation and user
                // state, because there is no result.
                this.DeletePerformanceMatrixCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeletePerformanceMatrixAsync(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix) {
            // Forwards with a null userState.
            this.DeletePerformanceMatrixAsync(matrix, null);
        }
        
        /// <remarks/>
        public void DeletePerformanceMatrixAsync(Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix matrix, object userState) {
            // Delegates for the matrix delete are made on first use and reused after that.
            if ((this.onBeginDeletePerformanceMatrixDelegate == null)) {
                this.onBeginDeletePerformanceMatrixDelegate = new BeginOperationDelegate(this.OnBeginDeletePerformanceMatrix);
            }
            if ((this.onEndDeletePerformanceMatrixDelegate == null)) {
                this.onEndDeletePerformanceMatrixDelegate = new EndOperationDelegate(this.OnEndDeletePerformanceMatrix);
            }
            if ((this.onDeletePerformanceMatrixCompletedDelegate == null)) {
                this.onDeletePerformanceMatrixCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePerformanceMatrixCompleted);
            }
            // The matrix is the only value, at index 0.
            base.InvokeAsync(this.onBeginDeletePerformanceMatrixDelegate, new object[] {
                        matrix}, this.onEndDeletePerformanceMatrixDelegate, this.onDeletePerformanceMatrixCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginCopyPerformanceMatrix(long matrixIdToCopy, string code, string description, bool copyWeights, System.AsyncCallback callback, object asyncState) {
            // Passes all four copy arguments to the channel in the same order as the interface
            // declares them.
            return base.Channel.BeginCopyPerformanceMatrix(matrixIdToCopy, code, description, copyWeights, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndCopyPerformanceMatrix(System.IAsyncResult result) {
            // Returns the string the service produces for the copy, or throws if the service
            // reported a fault.
            return base.Channel.EndCopyPerformanceMatrix(result);
        }
        
        private System.IAsyncResult OnBeginCopyPerformanceMatrix(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The four values are read by position in the order CopyPerformanceMatrixAsync packs
            // them. For example, a call with 42, "Q1", "Quarter", true yields { 42L, "Q1",
            // "Quarter", true }, and each cast picks its value by index 0 to 3.
            long matrixIdToCopy = ((long)(inValues[0]));
            string code = ((string)(inValues[1]));
            string description = ((string)(inValues[2]));
            // Index 3 has to be a boxed bool. The string casts above accept null, so a null code
            // or description is forwarded unchanged.
            bool copyWeights = ((bool)(inValues[3]));
            return ((IDataService)(this)).BeginCopyPerformanceMatrix(matrixIdToCopy, code, description, copyWeights, callback, asyncState);
        }
        
        private object[] OnEndCopyPerformanceMatrix(System.IAsyncResult result) {
            // The copy's string result becomes element 0 of the results array.
            string retVal = ((IDataService)(this)).EndCopyPerformanceMatrix(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for the copy. It wraps the results in
        /// CopyPerformanceMatrixCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnCopyPerformanceMatrixCompleted(object state) {
            if ((this.CopyPerformanceMatrixCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CopyPerformanceMatrixCompleted(this, new CopyPerformanceMatrixCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CopyPerformanceMatrixAsync(long matrixIdToCopy, string code, string description, bool copyWeights) {
            // Forwards all four arguments with a null userState.
            this.CopyPerformanceMatrixAsync(matrixIdToCopy, code, description, copyWeights, null);
        }
        
        /// <remarks/>
        public void CopyPerformanceMatrixAsync(long matrixIdToCopy, string code, string description, bool copyWeights, object userState) {
            // Caches the copy delegates on first use so repeated copies reuse them.
            if ((this.onBeginCopyPerformanceMatrixDelegate == null)) {
                this.onBeginCopyPerformanceMatrixDelegate = new BeginOperationDelegate(this.OnBeginCopyPerformanceMatrix);
            }
            if ((this.onEndCopyPerformanceMatrixDelegate == null)) {
                this.onEndCopyPerformanceMatrixDelegate = new EndOperationDelegate(this.OnEndCopyPerformanceMatrix);
            }
            if ((this.onCopyPerformanceMatrixCompletedDelegate == null)) {
                this.onCopyPerformanceMatrixCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyPerformanceMatrixCompleted);
            }
            // Element order here is matrixIdToCopy, code, description, copyWeights. Changing it
            // would break the positional casts in OnBeginCopyPerformanceMatrix.
            base.InvokeAsync(this.onBeginCopyPerformanceMatrixDelegate, new object[] {
                        matrixIdToCopy,
                        code,
                        description,
                        copyWeights}, this.onEndCopyPerformanceMatrixDelegate, this.onCopyPerformanceMatrixCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWeeklyPerformanceBandCollection(string unitIds, int fromWeekNumber, int toWeekNumber, System.AsyncCallback callback, object asyncState) {
            // unitIds is sent as one string, not a collection, and passes to the channel unchanged
            // along with the two week numbers.
            return base.Channel.BeginFetchWeeklyPerformanceBandCollection(unitIds, fromWeekNumber, toWeekNumber, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWeeklyPerformanceBandCollection(System.IAsyncResult result) {
            // Returns the service's string result for the week range, or throws a fault.
            return base.Channel.EndFetchWeeklyPerformanceBandCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchWeeklyPerformanceBandCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The string cast accepts null, so a null unitIds is forwarded as is. Its content is
            // not checked on the client.
            string unitIds = ((string)(inValues[0]));
            // Neither week number is checked for range or order here. A from value of 12 with a to
            // value of 10 reaches the service as given.
            int fromWeekNumber = ((int)(inValues[1]));
            int toWeekNumber = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchWeeklyPerformanceBandCollection(unitIds, fromWeekNumber, toWeekNumber, callback, asyncState);
        }
        
        private object[] OnEndFetchWeeklyPerformanceBandCollection(System.IAsyncResult result) {
            // Wraps the string result as element 0 for the completed event.
            string retVal = ((IDataService)(this)).EndFetchWeeklyPerformanceBandCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for the weekly band fetch. It raises the event only when a handler is
        /// attached.
        /// </summary>
        private void OnFetchWeeklyPerformanceBandCollectionCompleted(object state) {
            if ((this.FetchWeeklyPerformanceBandCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchWeeklyPerformanceBandCollectionCompleted(this, new FetchWeeklyPerformanceBandCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchWeeklyPerformanceBandCollectionAsync(string unitIds, int fromWeekNumber, int toWeekNumber) {
            // Forwards the three arguments with a null userState.
            this.FetchWeeklyPerformanceBandCollectionAsync(unitIds, fromWeekNumber, toWeekNumber, null);
        }
        
        /// <remarks/>
        public void FetchWeeklyPerformanceBandCollectionAsync(string unitIds, int fromWeekNumber, int toWeekNumber, object userState) {
            // Lazily creates the weekly band delegates; later calls reuse them.
            if ((this.onBeginFetchWeeklyPerformanceBandCollectionDelegate == null)) {
                this.onBeginFetchWeeklyPerformanceBandCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchWeeklyPerformanceBandCollection);
            }
            if ((this.onEndFetchWeeklyPerformanceBandCollectionDelegate == null)) {
                this.onEndFetchWeeklyPerformanceBandCollectionDelegate = new EndOperationDelegate(this.OnEndFetchWeeklyPerformanceBandCollection);
            }
            if ((this.onFetchWeeklyPerformanceBandCollectionCompletedDelegate == null)) {
                this.onFetchWeeklyPerformanceBandCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWeeklyPerformanceBandCollectionCompleted);
            }
            // Packs unitIds at index 0, fromWeekNumber at 1 and toWeekNumber at 2.
            // OnBeginFetchWeeklyPerformanceBandCollection reads them back in this order.
            base.InvokeAsync(this.onBeginFetchWeeklyPerformanceBandCollectionDelegate, new object[] {
                        unitIds,
                        fromWeekNumber,
                        toWeekNumber}, this.onEndFetchWeeklyPerformanceBandCollectionDelegate, this.onFetchWeeklyPerformanceBandCollectionCompletedDelegate, userState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPerformanceMatrixTemplateCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Starts the template collection fetch for one company id on the channel.
            return base.Channel.BeginFetchPerformanceMatrixTemplateCollection(companyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPerformanceMatrixTemplateCollection(System.IAsyncResult result) {
            // Returns the template collection as the string the service sends back, or throws a
            // fault.
            return base.Channel.EndFetchPerformanceMatrixTemplateCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchPerformanceMatrixTemplateCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 has to hold a boxed int. The typed Async overload stores companyId that way.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPerformanceMatrixTemplateCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchPerformanceMatrixTemplateCollection(System.IAsyncResult result) {
            // The one-element array becomes e.Results for
            // FetchPerformanceMatrixTemplateCollectionCompleted.
            string retVal = ((IDataService)(this)).EndFetchPerformanceMatrixTemplateCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step for the template fetch. It wraps results, error, cancellation and user
        /// state in the typed event args.
        /// </summary>
        private void OnFetchPerformanceMatrixTemplateCollectionCompleted(object state) {
            if ((this.FetchPerformanceMatrixTemplateCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPerformanceMatrixTemplateCollectionCompleted(this, new FetchPerformanceMatrixTemplateCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchPerformanceMatrixTemplateCollectionAsync(int companyId) {
            // Forwards companyId with a null userState, like the other single-argument overloads.
            this.FetchPerformanceMatrixTemplateCollectionAsync(companyId, null);
        }
    }
}
