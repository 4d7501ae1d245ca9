/*
 * Starts calls to the data service's menu-header and product operations without blocking, using
 * WCF ClientBase's event-based async pattern. Each operation follows the same path. A public
 * XAsync method boxes its arguments into an object array and passes three cached delegates to
 * base.InvokeAsync. The begin delegate unpacks the array by position and calls the explicit
 * IDataService Begin method, which forwards to the channel. The end delegate calls the matching
 * End method and wraps any returned string in a one-element array, and the completion callback
 * turns the base-class result into the operation's Completed event. The delegate fields are state
 * shared across calls, and the argument positions used when packing must match the positions read
 * when unpacking.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Packs companyId at index 0 and menuName at index 1. The begin handler stored in the
        /// first delegate must read them at those positions with matching casts, or the call fails
        /// before any request goes out. userState is carried unchanged to the completed event's
        /// UserState, which lets a caller tell overlapping requests apart.
        /// </summary>
        public void FetchDisplayMenuHeaderByMenuNameAsync(int companyId, string menuName, object userState) {
            // Each of the three delegate fields is built on the first call and kept, so later
            // calls reuse the same delegate objects instead of rebuilding them.
            if ((this.onBeginFetchDisplayMenuHeaderByMenuNameDelegate == null)) {
                this.onBeginFetchDisplayMenuHeaderByMenuNameDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuHeaderByMenuName);
            }
            if ((this.onEndFetchDisplayMenuHeaderByMenuNameDelegate == null)) {
                this.onEndFetchDisplayMenuHeaderByMenuNameDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuHeaderByMenuName);
            }
            // The completion callback is a SendOrPostCallback because InvokeAsync posts it through
            // the synchronization context captured when the call starts. Completed-event handlers
            // therefore run on that context, such as a UI thread, not on the thread that finished
            // the request.
            if ((this.onFetchDisplayMenuHeaderByMenuNameCompletedDelegate == null)) {
                this.onFetchDisplayMenuHeaderByMenuNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuHeaderByMenuNameCompleted);
            }
            // Returns once the request is started. The result, or any exception the end step
            // throws, reaches the caller later through the completed event and is not thrown from
            // this method.
            base.InvokeAsync(this.onBeginFetchDisplayMenuHeaderByMenuNameDelegate, new object[] {
                        companyId,
                        menuName}, this.onEndFetchDisplayMenuHeaderByMenuNameDelegate, this.onFetchDisplayMenuHeaderByMenuNameCompletedDelegate, userState);
        }
        /// <summary>
        /// This is an explicit interface member, so it is reachable only through an IDataService
        /// reference, which is why the private begin handlers cast this first. The Advanced
        /// attribute hides it from editor completion by default. It forwards straight to the
        /// channel that sends the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSaveDisplayMenuHeader(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDisplayMenuHeader(displayMenuHeader, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndSaveDisplayMenuHeader(System.IAsyncResult result) {
            base.Channel.EndSaveDisplayMenuHeader(result);
        }
        /// <summary>
        /// Reads the header from index 0 of the array built by SaveDisplayMenuHeaderAsync. A null
        /// header passes the reference cast and reaches the channel as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDisplayMenuHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader = ((Pelratia.AdvancedServices.Settings.DisplayMenuHeader)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginSaveDisplayMenuHeader(displayMenuHeader, callback, asyncState);
        }
        /// <summary>
        /// Returning null is enough because the save yields no value.
        /// OnSaveDisplayMenuHeaderCompleted builds a plain AsyncCompletedEventArgs and never reads
        /// a results array.
        /// </summary>
        private object[] OnEndSaveDisplayMenuHeader(System.IAsyncResult result) {
            ((ServiceReference.IDataService)(this)).EndSaveDisplayMenuHeader(result);
            return null;
        }
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs built by the base class after the end step,
        /// carrying Error, Cancelled and the caller's UserState. With no handler attached, the
        /// outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnSaveDisplayMenuHeaderCompleted(object state) {
            if ((this.SaveDisplayMenuHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDisplayMenuHeaderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers see UserState as null.
        /// </summary>
        public void SaveDisplayMenuHeaderAsync(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader) {
            this.SaveDisplayMenuHeaderAsync(displayMenuHeader, null);
        }
        /// <summary>
        /// Wraps the header as the single array element, which OnBeginSaveDisplayMenuHeader reads
        /// back at index 0.
        /// </summary>
        public void SaveDisplayMenuHeaderAsync(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader, object userState) {
            if ((this.onBeginSaveDisplayMenuHeaderDelegate == null)) {
                this.onBeginSaveDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDisplayMenuHeader);
            }
            if ((this.onEndSaveDisplayMenuHeaderDelegate == null)) {
                this.onEndSaveDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDisplayMenuHeader);
            }
            if ((this.onSaveDisplayMenuHeaderCompletedDelegate == null)) {
                this.onSaveDisplayMenuHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDisplayMenuHeaderCompleted);
            }
            // The end delegate and completion callback go in alongside the begin delegate, so
            // InvokeAsync can finish the call and raise SaveDisplayMenuHeaderCompleted without
            // further input from the caller.
            base.InvokeAsync(this.onBeginSaveDisplayMenuHeaderDelegate, new object[] {
                        displayMenuHeader}, this.onEndSaveDisplayMenuHeaderDelegate, this.onSaveDisplayMenuHeaderCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends the delete for the given header through the channel. It takes the same header type
        /// as the save and differs only in the channel operation it calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginDeleteDisplayMenuHeader(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDisplayMenuHeader(displayMenuHeader, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndDeleteDisplayMenuHeader(System.IAsyncResult result) {
            base.Channel.EndDeleteDisplayMenuHeader(result);
        }
        /// <summary>
        /// Index 0 holds the header packed by DeleteDisplayMenuHeaderAsync. The cast to
        /// DisplayMenuHeader throws if that array's element type is ever changed.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDisplayMenuHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader = ((Pelratia.AdvancedServices.Settings.DisplayMenuHeader)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginDeleteDisplayMenuHeader(displayMenuHeader, callback, asyncState);
        }
        /// <summary>
        /// Delete returns nothing, so no results array is built. Any fault still surfaces from the
        /// End call and becomes the completed event's Error.
        /// </summary>
        private object[] OnEndDeleteDisplayMenuHeader(System.IAsyncResult result) {
            ((ServiceReference.IDataService)(this)).EndDeleteDisplayMenuHeader(result);
            return null;
        }
        /// <summary>
        /// Raises DeleteDisplayMenuHeaderCompleted with plain AsyncCompletedEventArgs, so handlers
        /// receive only Error, Cancelled and UserState, not a result value.
        /// </summary>
        private void OnDeleteDisplayMenuHeaderCompleted(object state) {
            if ((this.DeleteDisplayMenuHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteDisplayMenuHeaderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        public void DeleteDisplayMenuHeaderAsync(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader) {
            this.DeleteDisplayMenuHeaderAsync(displayMenuHeader, null);
        }
        /// <summary>
        /// Uses its own three delegate fields, separate from the save operation's, so the delete
        /// and save wiring never share callbacks.
        /// </summary>
        public void DeleteDisplayMenuHeaderAsync(Pelratia.AdvancedServices.Settings.DisplayMenuHeader displayMenuHeader, object userState) {
            if ((this.onBeginDeleteDisplayMenuHeaderDelegate == null)) {
                this.onBeginDeleteDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDisplayMenuHeader);
            }
            if ((this.onEndDeleteDisplayMenuHeaderDelegate == null)) {
                this.onEndDeleteDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDisplayMenuHeader);
            }
            if ((this.onDeleteDisplayMenuHeaderCompletedDelegate == null)) {
                this.onDeleteDisplayMenuHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDisplayMenuHeaderCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDisplayMenuHeaderDelegate, new object[] {
                        displayMenuHeader}, this.onEndDeleteDisplayMenuHeaderDelegate, this.onDeleteDisplayMenuHeaderCompletedDelegate, userState);
        }
        /// <summary>
        /// Starts the header-list fetch for one company. The End counterpart returns the list as a
        /// single string rather than as typed objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchDisplayMenuHeaders(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuHeaders(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchDisplayMenuHeaders(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuHeaders(result);
        }
        /// <summary>
        /// Unboxing with (int) needs the element to be a boxed int exactly. A boxed long or short
        /// here would throw InvalidCastException, so the array built in
        /// FetchDisplayMenuHeadersAsync must keep companyId as int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenuHeaders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchDisplayMenuHeaders(companyId, callback, asyncState);
        }
        /// <summary>
        /// The string result is wrapped as element 0 of a one-element array. InvokeAsync hands that
        /// array to the completion step as Results.
        /// </summary>
        private object[] OnEndFetchDisplayMenuHeaders(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchDisplayMenuHeaders(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Passes Results straight into FetchDisplayMenuHeadersCompletedEventArgs together with the
        /// error, cancel flag and user state. When the end step threw, there is no result array to
        /// pass and Error is set instead.
        /// </summary>
        private void OnFetchDisplayMenuHeadersCompleted(object state) {
            if ((this.FetchDisplayMenuHeadersCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuHeadersCompleted(this, new FetchDisplayMenuHeadersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Single-argument overload; the completed event will report a null UserState.
        /// </summary>
        public void FetchDisplayMenuHeadersAsync(int companyId) {
            this.FetchDisplayMenuHeadersAsync(companyId, null);
        }
        /// <summary>
        /// companyId is boxed into the argument array at index 0, the position
        /// OnBeginFetchDisplayMenuHeaders unboxes.
        /// </summary>
        public void FetchDisplayMenuHeadersAsync(int companyId, object userState) {
            if ((this.onBeginFetchDisplayMenuHeadersDelegate == null)) {
                this.onBeginFetchDisplayMenuHeadersDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuHeaders);
            }
            if ((this.onEndFetchDisplayMenuHeadersDelegate == null)) {
                this.onEndFetchDisplayMenuHeadersDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuHeaders);
            }
            if ((this.onFetchDisplayMenuHeadersCompletedDelegate == null)) {
                this.onFetchDisplayMenuHeadersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuHeadersCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenuHeadersDelegate, new object[] {
                        companyId}, this.onEndFetchDisplayMenuHeadersDelegate, this.onFetchDisplayMenuHeadersCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes the same companyId argument as BeginFetchDisplayMenuHeaders but calls the
        /// channel's ByOwner operation, so the two fetches differ only in the server operation they
        /// reach.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchDisplayMenuHeadersByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuHeadersByOwner(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchDisplayMenuHeadersByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuHeadersByOwner(result);
        }
        /// <summary>
        /// Unboxes companyId from index 0 of the array built by FetchDisplayMenuHeadersByOwnerAsync
        /// and starts the ByOwner request.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDisplayMenuHeadersByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchDisplayMenuHeadersByOwner(companyId, callback, asyncState);
        }
        /// <summary>
        /// Wraps the returned string as the only element of the results array, mirroring
        /// OnEndFetchDisplayMenuHeaders.
        /// </summary>
        private object[] OnEndFetchDisplayMenuHeadersByOwner(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchDisplayMenuHeadersByOwner(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchDisplayMenuHeadersByOwnerCompleted, which is separate from
        /// FetchDisplayMenuHeadersCompleted. A handler attached to one does not see results of the
        /// other.
        /// </summary>
        private void OnFetchDisplayMenuHeadersByOwnerCompleted(object state) {
            if ((this.FetchDisplayMenuHeadersByOwnerCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuHeadersByOwnerCompleted(this, new FetchDisplayMenuHeadersByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchDisplayMenuHeadersByOwnerAsync(int companyId) {
            this.FetchDisplayMenuHeadersByOwnerAsync(companyId, null);
        }
        /// <summary>
        /// Caches this operation's own delegates on first use, then starts the call with companyId
        /// as the sole packed argument.
        /// </summary>
        public void FetchDisplayMenuHeadersByOwnerAsync(int companyId, object userState) {
            if ((this.onBeginFetchDisplayMenuHeadersByOwnerDelegate == null)) {
                this.onBeginFetchDisplayMenuHeadersByOwnerDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuHeadersByOwner);
            }
            if ((this.onEndFetchDisplayMenuHeadersByOwnerDelegate == null)) {
                this.onEndFetchDisplayMenuHeadersByOwnerDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuHeadersByOwner);
            }
            if ((this.onFetchDisplayMenuHeadersByOwnerCompletedDelegate == null)) {
                this.onFetchDisplayMenuHeadersByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuHeadersByOwnerCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDisplayMenuHeadersByOwnerDelegate, new object[] {
                        companyId}, this.onEndFetchDisplayMenuHeadersByOwnerDelegate, this.onFetchDisplayMenuHeadersByOwnerCompletedDelegate, userState);
        }
        /// <summary>
        /// Starts the product-collection fetch for a company. The End counterpart returns the
        /// collection as one string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchProductCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchProductCollection(companyId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchProductCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchProductCollection(result);
        }
        /// <summary>
        /// Reads companyId from index 0. The begin step only starts the request; the response is
        /// picked up by OnEndFetchProductCollection.
        /// </summary>
        private System.IAsyncResult OnBeginFetchProductCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchProductCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// Calls End to collect the string result, or to let a fault propagate to InvokeAsync, then
        /// wraps the string in a one-element results array.
        /// </summary>
        private object[] OnEndFetchProductCollection(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchProductCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Forwards the results array and status into FetchProductCollectionCompletedEventArgs.
        /// Nothing happens if no handler is attached.
        /// </summary>
        private void OnFetchProductCollectionCompleted(object state) {
            if ((this.FetchProductCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchProductCollectionCompleted(this, new FetchProductCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchProductCollectionAsync(int companyId) {
            this.FetchProductCollectionAsync(companyId, null);
        }
        /// <summary>
        /// Same lazy setup as the other operations, but with this operation's fields, so its
        /// delegates point at the product-collection handlers.
        /// </summary>
        public void FetchProductCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchProductCollectionDelegate == null)) {
                this.onBeginFetchProductCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchProductCollection);
            }
            if ((this.onEndFetchProductCollectionDelegate == null)) {
                this.onEndFetchProductCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchProductCollection);
            }
            if ((this.onFetchProductCollectionCompletedDelegate == null)) {
                this.onFetchProductCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchProductCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchProductCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchProductCollectionDelegate, this.onFetchProductCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Unlike the company-keyed fetches, this one is keyed by a string job identifier.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchProductsForJob(string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchProductsForJob(jobId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchProductsForJob(System.IAsyncResult result) {
            return base.Channel.EndFetchProductsForJob(result);
        }
        /// <summary>
        /// jobId is cast as a string reference, so a null jobId passes through to the channel call
        /// unchanged instead of failing the cast.
        /// </summary>
        private System.IAsyncResult OnBeginFetchProductsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            return ((ServiceReference.IDataService)(this)).BeginFetchProductsForJob(jobId, callback, asyncState);
        }
        /// <summary>
        /// Wraps the returned product string as results element 0 for
        /// FetchProductsForJobCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchProductsForJob(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchProductsForJob(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchProductsForJobCompleted on the context captured when
        /// FetchProductsForJobAsync was called.
        /// </summary>
        private void OnFetchProductsForJobCompleted(object state) {
            if ((this.FetchProductsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchProductsForJobCompleted(this, new FetchProductsForJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchProductsForJobAsync(string jobId) {
            this.FetchProductsForJobAsync(jobId, null);
        }
        /// <summary>
        /// Packs jobId alone at index 0 and starts the fetch.
        /// </summary>
        public void FetchProductsForJobAsync(string jobId, object userState) {
            if ((this.onBeginFetchProductsForJobDelegate == null)) {
                this.onBeginFetchProductsForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchProductsForJob);
            }
            if ((this.onEndFetchProductsForJobDelegate == null)) {
                this.onEndFetchProductsForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchProductsForJob);
            }
            if ((this.onFetchProductsForJobCompletedDelegate == null)) {
                this.onFetchProductsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchProductsForJobCompleted);
            }
            base.InvokeAsync(this.onBeginFetchProductsForJobDelegate, new object[] {
                        jobId}, this.onEndFetchProductsForJobDelegate, this.onFetchProductsForJobCompletedDelegate, userState);
        }
        /// <summary>
        /// The only operation here taking four arguments; they go to the channel in the order
        /// jobId, isNew, hauliersCompanyId, goodsLineCollection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginSaveProductsForJob(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveProductsForJob(jobId, isNew, hauliersCompanyId, goodsLineCollection, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ServiceReference.IDataService.EndSaveProductsForJob(System.IAsyncResult result) {
            base.Channel.EndSaveProductsForJob(result);
        }
        /// <summary>
        /// Positions must match the array in SaveProductsForJobAsync: 0 is jobId, 1 is isNew, 2 is
        /// hauliersCompanyId, 3 is goodsLineCollection. Swapping any two of them of different types
        /// throws an invalid cast here.
        /// </summary>
        private System.IAsyncResult OnBeginSaveProductsForJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobId = ((string)(inValues[0]));
            // isNew is unboxed as a bool, so a packed value of another type at index 1 throws
            // instead of converting.
            bool isNew = ((bool)(inValues[1]));
            int hauliersCompanyId = ((int)(inValues[2]));
            // The collection reaches the channel as the same object reference the caller passed
            // in.
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine>)(inValues[3]));
            return ((ServiceReference.IDataService)(this)).BeginSaveProductsForJob(jobId, isNew, hauliersCompanyId, goodsLineCollection, callback, asyncState);
        }
        /// <summary>
        /// The save returns nothing, so null stands in for the results array. Any fault from End
        /// becomes Error on the completed event.
        /// </summary>
        private object[] OnEndSaveProductsForJob(System.IAsyncResult result) {
            ((ServiceReference.IDataService)(this)).EndSaveProductsForJob(result);
            return null;
        }
        /// <summary>
        /// Reports completion with plain AsyncCompletedEventArgs, which carries no saved data back
        /// to the handler.
        /// </summary>
        private void OnSaveProductsForJobCompleted(object state) {
            if ((this.SaveProductsForJobCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveProductsForJobCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Four-argument overload that forwards with a null userState.
        /// </summary>
        public void SaveProductsForJobAsync(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection) {
            this.SaveProductsForJobAsync(jobId, isNew, hauliersCompanyId, goodsLineCollection, null);
        }
        /// <summary>
        /// Lazily creates this operation's three delegates and then packs all four arguments, in
        /// the order OnBeginSaveProductsForJob reads them.
        /// </summary>
        public void SaveProductsForJobAsync(string jobId, bool isNew, int hauliersCompanyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.GoodsLine> goodsLineCollection, object userState) {
            if ((this.onBeginSaveProductsForJobDelegate == null)) {
                this.onBeginSaveProductsForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveProductsForJob);
            }
            if ((this.onEndSaveProductsForJobDelegate == null)) {
                this.onEndSaveProductsForJobDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveProductsForJob);
            }
            if ((this.onSaveProductsForJobCompletedDelegate == null)) {
                this.onSaveProductsForJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveProductsForJobCompleted);
            }
            // Array order here defines the indices read back in OnBeginSaveProductsForJob: jobId,
            // isNew, hauliersCompanyId, then goodsLineCollection.
            base.InvokeAsync(this.onBeginSaveProductsForJobDelegate, new object[] {
                        jobId,
                        isNew,
                        hauliersCompanyId,
                        goodsLineCollection}, this.onEndSaveProductsForJobDelegate, this.onSaveProductsForJobCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes two int arguments, companyId and creatorId, and sends them to the channel in that
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchIceCompanyProductSupplierCollection(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIceCompanyProductSupplierCollection(companyId, creatorId, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchIceCompanyProductSupplierCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchIceCompanyProductSupplierCollection(result);
        }
        /// <summary>
        /// Both elements are ints, so a swapped order would not throw. For example, packing
        /// companyId 5 and creatorId 9 as {5, 9} but reading index 1 as companyId would request
        /// company 9 for creator 5 with no error raised.
        /// </summary>
        private System.IAsyncResult OnBeginFetchIceCompanyProductSupplierCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((ServiceReference.IDataService)(this)).BeginFetchIceCompanyProductSupplierCollection(companyId, creatorId, callback, asyncState);
        }
        /// <summary>
        /// Wraps the returned supplier-collection string as the single results element.
        /// </summary>
        private object[] OnEndFetchIceCompanyProductSupplierCollection(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchIceCompanyProductSupplierCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchIceCompanyProductSupplierCollectionCompleted with the results array, error,
        /// cancel flag and user state passed through unchanged.
        /// </summary>
        private void OnFetchIceCompanyProductSupplierCollectionCompleted(object state) {
            if ((this.FetchIceCompanyProductSupplierCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIceCompanyProductSupplierCollectionCompleted(this, new FetchIceCompanyProductSupplierCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchIceCompanyProductSupplierCollectionAsync(int companyId, int creatorId) {
            this.FetchIceCompanyProductSupplierCollectionAsync(companyId, creatorId, null);
        }
        /// <summary>
        /// Packs companyId at index 0 and creatorId at index 1, matching the reads in
        /// OnBeginFetchIceCompanyProductSupplierCollection.
        /// </summary>
        public void FetchIceCompanyProductSupplierCollectionAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchIceCompanyProductSupplierCollectionDelegate == null)) {
                this.onBeginFetchIceCompanyProductSupplierCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchIceCompanyProductSupplierCollection);
            }
            if ((this.onEndFetchIceCompanyProductSupplierCollectionDelegate == null)) {
                this.onEndFetchIceCompanyProductSupplierCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchIceCompanyProductSupplierCollection);
            }
            if ((this.onFetchIceCompanyProductSupplierCollectionCompletedDelegate == null)) {
                this.onFetchIceCompanyProductSupplierCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIceCompanyProductSupplierCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchIceCompanyProductSupplierCollectionDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchIceCompanyProductSupplierCollectionDelegate, this.onFetchIceCompanyProductSupplierCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Pairs an int companyId with a string supplierReference and forwards both to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchIceCompanyProductsViaSupplierCollection(int companyId, string supplierReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIceCompanyProductsViaSupplierCollection(companyId, supplierReference, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ServiceReference.IDataService.EndFetchIceCompanyProductsViaSupplierCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchIceCompanyProductsViaSupplierCollection(result);
        }
        /// <summary>
        /// companyId comes from index 0 as an int and supplierReference from index 1 as a string. A
        /// null reference is accepted by the cast, while a swapped order throws on the int unbox.
        /// </summary>
        private System.IAsyncResult OnBeginFetchIceCompanyProductsViaSupplierCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string supplierReference = ((string)(inValues[1]));
            return ((ServiceReference.IDataService)(this)).BeginFetchIceCompanyProductsViaSupplierCollection(companyId, supplierReference, callback, asyncState);
        }
        /// <summary>
        /// Wraps the string result from the supplier-based product fetch as results element 0.
        /// </summary>
        private object[] OnEndFetchIceCompanyProductsViaSupplierCollection(System.IAsyncResult result) {
            string retVal = ((ServiceReference.IDataService)(this)).EndFetchIceCompanyProductsViaSupplierCollection(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Raises FetchIceCompanyProductsViaSupplierCollectionCompleted. As with the other fetches,
        /// an error from the end step arrives as Error with no results array.
        /// </summary>
        private void OnFetchIceCompanyProductsViaSupplierCollectionCompleted(object state) {
            if ((this.FetchIceCompanyProductsViaSupplierCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchIceCompanyProductsViaSupplierCollectionCompleted(this, new FetchIceCompanyProductsViaSupplierCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void FetchIceCompanyProductsViaSupplierCollectionAsync(int companyId, string supplierReference) {
            this.FetchIceCompanyProductsViaSupplierCollectionAsync(companyId, supplierReference, null);
        }
        /// <summary>
        /// Caches this operation's delegates on first use and packs companyId then
        /// supplierReference before starting the call.
        /// </summary>
        public void FetchIceCompanyProductsViaSupplierCollectionAsync(int companyId, string supplierReference, object userState) {
            if ((this.onBeginFetchIceCompanyProductsViaSupplierCollectionDelegate == null)) {
                this.onBeginFetchIceCompanyProductsViaSupplierCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchIceCompanyProductsViaSupplierCollection);
            }
            if ((this.onEndFetchIceCompanyProductsViaSupplierCollectionDelegate == null)) {
                this.onEndFetchIceCompanyProductsViaSupplierCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchIceCompanyProductsViaSupplierCollection);
            }
            if ((this.onFetchIceCompanyProductsViaSupplierCollectionCompletedDelegate == null)) {
                this.onFetchIceCompanyProductsViaSupplierCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchIceCompanyProductsViaSupplierCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchIceCompanyProductsViaSupplierCollectionDelegate, new object[] {
                        companyId,
                        supplierReference}, this.onEndFetchIceCompanyProductsViaSupplierCollectionDelegate, this.onFetchIceCompanyProductsViaSupplierCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Forwards a company id and a string job id to the channel to start the used-products
        /// fetch for a job.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ServiceReference.IDataService.BeginFetchIceCompanyUsedProductsForJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchIceCompanyUsedProductsForJob(companyId, jobId, callback, asyncState);
        }
    }
}
