/*
 * Runs this client's service operations without blocking the caller. The operations cover target
 * sites, journey information, zipping a folder or a list of files, postcode delivery slots and the
 * server version. Each operation follows one chain. The public XxxAsync method packs its arguments
 * into an object array and hands three cached delegates to ClientBase.InvokeAsync. OnBeginXxx
 * unpacks the array by position and calls the explicit BeginXxx, which forwards to the channel.
 * OnEndXxx calls EndXxx and wraps any result in an array, and OnXxxCompleted raises the
 * XxxCompleted event. The array positions written by XxxAsync must match the indexes read back by
 * OnBeginXxx.
 */
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        /// <summary>
        /// Starts the target-site fetch for one company and returns at once. userState comes back
        /// unchanged in the completed event args, so a caller running several fetches at once can
        /// tell their results apart.
        /// </summary>
        public void FetchTargetSiteAsync(int companyId, object userState) {
            // Each of the three delegates is built on the first call and kept in its field. Later
            // calls on the same client reuse those instances instead of allocating new ones.
            if ((this.onBeginFetchTargetSiteDelegate == null)) {
                this.onBeginFetchTargetSiteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTargetSite);
            }
            if ((this.onEndFetchTargetSiteDelegate == null)) {
                this.onEndFetchTargetSiteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTargetSite);
            }
            if ((this.onFetchTargetSiteCompletedDelegate == null)) {
                this.onFetchTargetSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTargetSiteCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array, then the end delegate
            // once the reply arrives. It then posts the completed callback through the
            // synchronization context captured at this call, so with a UI context the event runs
            // on the calling thread.
            base.InvokeAsync(this.onBeginFetchTargetSiteDelegate, new object[] {
                        companyId}, this.onEndFetchTargetSiteDelegate, this.onFetchTargetSiteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Only reachable through an ISecureDataService reference, which is why the On* handlers
        /// cast this to the interface. The Advanced attribute keeps it out of default IntelliSense
        /// lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveTargetSite(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance, System.AsyncCallback callback, object asyncState) {
            // Hands companyId and the target site straight to the channel proxy, which sends the
            // request and invokes callback when it completes.
            return base.Channel.BeginSaveTargetSite(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It returns the
        /// service's string reply, or throws the communication or fault exception raised by the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveTargetSite(System.IAsyncResult result) {
            return base.Channel.EndSaveTargetSite(result);
        }
        
        /// <summary>
        /// Reads the arguments back by position: index 0 is companyId and index 1 is the target
        /// site, the order SaveTargetSiteAsync writes them.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTargetSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the boxed value to be exactly an int. The public method's int
            // parameter guarantees this, but any other type at index 0 would throw
            // InvalidCastException.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.TargetSite instance = ((Pelratia.AdvancedServices.Settings.TargetSite)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveTargetSite(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply in a one-element array, which InvokeAsync stores as
        /// Results. If EndSaveTargetSite throws, InvokeAsync records the exception as Error
        /// instead, and no array is produced.
        /// </summary>
        private object[] OnEndSaveTargetSite(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveTargetSite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the captured synchronization context with the InvokeAsyncCompletedEventArgs
        /// that InvokeAsync built. With no subscriber, the reply is dropped without notice.
        /// </summary>
        private void OnSaveTargetSiteCompleted(object state) {
            if ((this.SaveTargetSiteCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the whole Results array to the typed args; Error, Cancelled and UserState
                // are copied through unchanged.
                this.SaveTargetSiteCompleted(this, new SaveTargetSiteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload: a null userState means the completed args carry null as UserState.
        /// </summary>
        public void SaveTargetSiteAsync(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance) {
            this.SaveTargetSiteAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// Places companyId at index 0 and the target site at index 1, the positions
        /// OnBeginSaveTargetSite reads back.
        /// </summary>
        public void SaveTargetSiteAsync(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance, object userState) {
            if ((this.onBeginSaveTargetSiteDelegate == null)) {
                this.onBeginSaveTargetSiteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveTargetSite);
            }
            if ((this.onEndSaveTargetSiteDelegate == null)) {
                this.onEndSaveTargetSiteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveTargetSite);
            }
            if ((this.onSaveTargetSiteCompletedDelegate == null)) {
                this.onSaveTargetSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTargetSiteCompleted);
            }
            // The target site is stored in the array as a reference and is only read when the
            // begin delegate runs.
            base.InvokeAsync(this.onBeginSaveTargetSiteDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveTargetSiteDelegate, this.onSaveTargetSiteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the delete request for one target site to the channel proxy with the caller's
        /// callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteTargetSite(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteTargetSite(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but still has to be called to finish the exchange and to surface any
        /// fault the service sent back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteTargetSite(System.IAsyncResult result) {
            // Any exception thrown here propagates to InvokeAsync, which reports it through the
            // completed args' Error.
            base.Channel.EndDeleteTargetSite(result);
        }
        
        /// <summary>
        /// Unpacks companyId from index 0 and the target site from index 1, the order
        /// DeleteTargetSiteAsync writes.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTargetSite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.TargetSite instance = ((Pelratia.AdvancedServices.Settings.TargetSite)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteTargetSite(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete only for its side effect: any exception from the End call
        /// propagates, so InvokeAsync can report it.
        /// </summary>
        private object[] OnEndDeleteTargetSite(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteTargetSite(result);
            // Returning null is acceptable because OnDeleteTargetSiteCompleted raises plain
            // AsyncCompletedEventArgs and never reads Results.
            return null;
        }
        
        /// <summary>
        /// Delete subscribers get only Error, Cancelled and UserState. A handler should check Error
        /// before assuming the target site was removed.
        /// </summary>
        private void OnDeleteTargetSiteCompleted(object state) {
            if ((this.DeleteTargetSiteCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteTargetSiteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the three-argument overload with userState null.
        /// </summary>
        public void DeleteTargetSiteAsync(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance) {
            this.DeleteTargetSiteAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// The array order, companyId then the target site, must stay in step with
        /// OnBeginDeleteTargetSite's indexes.
        /// </summary>
        public void DeleteTargetSiteAsync(int companyId, Pelratia.AdvancedServices.Settings.TargetSite instance, object userState) {
            if ((this.onBeginDeleteTargetSiteDelegate == null)) {
                this.onBeginDeleteTargetSiteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteTargetSite);
            }
            if ((this.onEndDeleteTargetSiteDelegate == null)) {
                this.onEndDeleteTargetSiteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteTargetSite);
            }
            if ((this.onDeleteTargetSiteCompletedDelegate == null)) {
                this.onDeleteTargetSiteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTargetSiteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteTargetSiteDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteTargetSiteDelegate, this.onDeleteTargetSiteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards all five query arguments to the channel in the same order the contract declares
        /// them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJourneyInformationCollection(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJourneyInformationCollection(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the service's string reply for the journey query; failures surface as exceptions
        /// thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJourneyInformationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchJourneyInformationCollection(result);
        }
        
        /// <summary>
        /// Five positions are read back. For FetchJourneyInformationCollectionAsync(7, 3, 12L,
        /// from, to), the array is [7, 3, 12L, from, to], and each index is unboxed to its declared
        /// type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJourneyInformationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // Works because the public method types unitId as long, so the box holds a long. A box
            // holding an int at this index would make the cast throw, even for a small value such
            // as 12.
            long unitId = ((long)(inValues[2]));
            System.DateTime fromDate = ((System.DateTime)(inValues[3]));
            System.DateTime toDate = ((System.DateTime)(inValues[4]));
            return ((ISecureDataService)(this)).BeginFetchJourneyInformationCollection(companyId, userId, unitId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the other fetches: one string in a one-element Results array, or Error
        /// set by InvokeAsync if the End call throws.
        /// </summary>
        private object[] OnEndFetchJourneyInformationCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJourneyInformationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the base completion args into
        /// FetchJourneyInformationCollectionCompletedEventArgs, but only when a handler is
        /// attached.
        /// </summary>
        private void OnFetchJourneyInformationCollectionCompleted(object state) {
            if ((this.FetchJourneyInformationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJourneyInformationCollectionCompleted(this, new FetchJourneyInformationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the six-argument overload with a null userState.
        /// </summary>
        public void FetchJourneyInformationCollectionAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchJourneyInformationCollectionAsync(companyId, userId, unitId, fromDate, toDate, null);
        }
        
        /// <summary>
        /// The client checks nothing about the range: a fromDate later than toDate, or dates of any
        /// DateTimeKind, are sent to the service unchanged.
        /// </summary>
        public void FetchJourneyInformationCollectionAsync(int companyId, int userId, long unitId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchJourneyInformationCollectionDelegate == null)) {
                this.onBeginFetchJourneyInformationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJourneyInformationCollection);
            }
            if ((this.onEndFetchJourneyInformationCollectionDelegate == null)) {
                this.onEndFetchJourneyInformationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJourneyInformationCollection);
            }
            if ((this.onFetchJourneyInformationCollectionCompletedDelegate == null)) {
                this.onFetchJourneyInformationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJourneyInformationCollectionCompleted);
            }
            // Index order companyId, userId, unitId, fromDate, toDate is the contract between this
            // array and OnBeginFetchJourneyInformationCollection. Reordering only one side breaks
            // the unboxing casts.
            base.InvokeAsync(this.onBeginFetchJourneyInformationCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        unitId,
                        fromDate,
                        toDate}, this.onEndFetchJourneyInformationCollectionDelegate, this.onFetchJourneyInformationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the folder and the zip file name to the channel exactly as given. Nothing here
        /// checks them for null or empty values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginZipFolder(string folder, string zipfileName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginZipFolder(folder, zipfileName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply for the zip request, or throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndZipFolder(System.IAsyncResult result) {
            return base.Channel.EndZipFolder(result);
        }
        
        /// <summary>
        /// Casting to string succeeds on null, so null folder or file name arguments pass through
        /// to the service rather than failing here.
        /// </summary>
        private System.IAsyncResult OnBeginZipFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string folder = ((string)(inValues[0]));
            string zipfileName = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginZipFolder(folder, zipfileName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the zip reply into the one-element Results array.
        /// </summary>
        private object[] OnEndZipFolder(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndZipFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ZipFolderCompleted with typed args only when someone is listening; otherwise the
        /// reply is discarded.
        /// </summary>
        private void OnZipFolderCompleted(object state) {
            if ((this.ZipFolderCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ZipFolderCompleted(this, new ZipFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with userState null.
        /// </summary>
        public void ZipFolderAsync(string folder, string zipfileName) {
            this.ZipFolderAsync(folder, zipfileName, null);
        }
        
        /// <summary>
        /// folder at index 0 and zipfileName at index 1; OnBeginZipFolder reads them back in that
        /// order.
        /// </summary>
        public void ZipFolderAsync(string folder, string zipfileName, object userState) {
            if ((this.onBeginZipFolderDelegate == null)) {
                this.onBeginZipFolderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginZipFolder);
            }
            if ((this.onEndZipFolderDelegate == null)) {
                this.onEndZipFolderDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndZipFolder);
            }
            if ((this.onZipFolderCompletedDelegate == null)) {
                this.onZipFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZipFolderCompleted);
            }
            base.InvokeAsync(this.onBeginZipFolderDelegate, new object[] {
                        folder,
                        zipfileName}, this.onEndZipFolderDelegate, this.onZipFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the folder, the target zip name and the list of file names in one request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginZipFileCollection(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginZipFileCollection(folder, zipFileName, filenameCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the file-collection zip, or throws the failure raised by
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndZipFileCollection(System.IAsyncResult result) {
            return base.Channel.EndZipFileCollection(result);
        }
        
        /// <summary>
        /// Three positions are read: folder, zipFileName and filenameCollection at indexes 0, 1 and
        /// 2.
        /// </summary>
        private System.IAsyncResult OnBeginZipFileCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string folder = ((string)(inValues[0]));
            string zipFileName = ((string)(inValues[1]));
            // A null collection casts without error and is forwarded as null; an empty collection
            // is forwarded as an empty list.
            System.Collections.ObjectModel.ObservableCollection<string> filenameCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[2]));
            return ((ISecureDataService)(this)).BeginZipFileCollection(folder, zipFileName, filenameCollection, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply in a one-element array for InvokeAsync to store as Results.
        /// </summary>
        private object[] OnEndZipFileCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndZipFileCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds ZipFileCollectionCompletedEventArgs from the base args when a handler is
        /// attached.
        /// </summary>
        private void OnZipFileCollectionCompleted(object state) {
            if ((this.ZipFileCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ZipFileCollectionCompleted(this, new ZipFileCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void ZipFileCollectionAsync(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection) {
            this.ZipFileCollectionAsync(folder, zipFileName, filenameCollection, null);
        }
        
        /// <summary>
        /// The collection sits in the argument array by reference until OnBeginZipFileCollection
        /// unpacks it and passes it to the channel.
        /// </summary>
        public void ZipFileCollectionAsync(string folder, string zipFileName, System.Collections.ObjectModel.ObservableCollection<string> filenameCollection, object userState) {
            if ((this.onBeginZipFileCollectionDelegate == null)) {
                this.onBeginZipFileCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginZipFileCollection);
            }
            if ((this.onEndZipFileCollectionDelegate == null)) {
                this.onEndZipFileCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndZipFileCollection);
            }
            if ((this.onZipFileCollectionCompletedDelegate == null)) {
                this.onZipFileCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnZipFileCollectionCompleted);
            }
            // Array order folder, zipFileName, filenameCollection must match the indexes in
            // OnBeginZipFileCollection.
            base.InvokeAsync(this.onBeginZipFileCollectionDelegate, new object[] {
                        folder,
                        zipFileName,
                        filenameCollection}, this.onEndZipFileCollectionDelegate, this.onZipFileCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Requests every postcode delivery slot of one company; only companyId is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPostcodeDeliverySlotCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchPostcodeDeliverySlotCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply describing the slot collection, or throws on failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPostcodeDeliverySlotCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchPostcodeDeliverySlotCollection(result);
        }
        
        /// <summary>
        /// The single argument comes from index 0 and must be a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPostcodeDeliverySlotCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPostcodeDeliverySlotCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// One-element Results array holding the reply string.
        /// </summary>
        private object[] OnEndFetchPostcodeDeliverySlotCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchPostcodeDeliverySlotCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the typed collection event only when a handler is attached.
        /// </summary>
        private void OnFetchPostcodeDeliverySlotCollectionCompleted(object state) {
            if ((this.FetchPostcodeDeliverySlotCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPostcodeDeliverySlotCollectionCompleted(this, new FetchPostcodeDeliverySlotCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void FetchPostcodeDeliverySlotCollectionAsync(int companyId) {
            this.FetchPostcodeDeliverySlotCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// One-element argument array holding companyId, mirrored by the index 0 read in
        /// OnBeginFetchPostcodeDeliverySlotCollection.
        /// </summary>
        public void FetchPostcodeDeliverySlotCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchPostcodeDeliverySlotCollectionDelegate == null)) {
                this.onBeginFetchPostcodeDeliverySlotCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPostcodeDeliverySlotCollection);
            }
            if ((this.onEndFetchPostcodeDeliverySlotCollectionDelegate == null)) {
                this.onEndFetchPostcodeDeliverySlotCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPostcodeDeliverySlotCollection);
            }
            if ((this.onFetchPostcodeDeliverySlotCollectionCompletedDelegate == null)) {
                this.onFetchPostcodeDeliverySlotCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPostcodeDeliverySlotCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPostcodeDeliverySlotCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPostcodeDeliverySlotCollectionDelegate, this.onFetchPostcodeDeliverySlotCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the company and the slot's long id to the channel to fetch a single delivery
        /// slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPostcodeDeliverySlot(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BeginFetchPostcodeDeliverySlot(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the reply for the single slot, or throws the call's failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPostcodeDeliverySlot(System.IAsyncResult result)
        {
            return this.Channel.EndFetchPostcodeDeliverySlot(result);
        }

        /// <summary>
        /// Unpacks companyId from index 0 and id from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPostcodeDeliverySlot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // For FetchPostcodeDeliverySlotAsync(5, 42), the int literal 42 becomes long at the
            // call because the parameter is long. The box therefore holds 42L, and this unboxing
            // cast succeeds.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPostcodeDeliverySlot(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single-slot reply into the Results array.
        /// </summary>
        private object[] OnEndFetchPostcodeDeliverySlot(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchPostcodeDeliverySlot(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands Results, Error, Cancelled and UserState to
        /// FetchPostcodeDeliverySlotCompletedEventArgs for any subscriber.
        /// </summary>
        private void OnFetchPostcodeDeliverySlotCompleted(object state)
        {
            if ((this.FetchPostcodeDeliverySlotCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPostcodeDeliverySlotCompleted(this, new FetchPostcodeDeliverySlotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void FetchPostcodeDeliverySlotAsync(int companyId, long id)
        {
            this.FetchPostcodeDeliverySlotAsync(companyId, id, null);
        }

        /// <summary>
        /// Builds the begin, end and completed delegates once per client, then starts the call with
        /// companyId and id in that order.
        /// </summary>
        public void FetchPostcodeDeliverySlotAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchPostcodeDeliverySlotDelegate == null))
            {
                this.onBeginFetchPostcodeDeliverySlotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPostcodeDeliverySlot);
            }
            if ((this.onEndFetchPostcodeDeliverySlotDelegate == null))
            {
                this.onEndFetchPostcodeDeliverySlotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPostcodeDeliverySlot);
            }
            if ((this.onFetchPostcodeDeliverySlotCompletedDelegate == null))
            {
                this.onFetchPostcodeDeliverySlotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPostcodeDeliverySlotCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPostcodeDeliverySlotDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPostcodeDeliverySlotDelegate, this.onFetchPostcodeDeliverySlotCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the company and the slot to save to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePostcodeDeliverySlot(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSavePostcodeDeliverySlot(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's string reply to the save, or throws if the save failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePostcodeDeliverySlot(System.IAsyncResult result)
        {
            return base.Channel.EndSavePostcodeDeliverySlot(result);
        }

        /// <summary>
        /// Index 0 is companyId and index 1 is the slot, as SavePostcodeDeliverySlotAsync packs
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginSavePostcodeDeliverySlot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance = ((Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePostcodeDeliverySlot(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// One-element Results array with the save reply.
        /// </summary>
        private object[] OnEndSavePostcodeDeliverySlot(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSavePostcodeDeliverySlot(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Typed save event, raised only with a handler attached; errors arrive in the args' Error
        /// rather than as a thrown exception.
        /// </summary>
        private void OnSavePostcodeDeliverySlotCompleted(object state)
        {
            if ((this.SavePostcodeDeliverySlotCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePostcodeDeliverySlotCompleted(this, new SavePostcodeDeliverySlotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void SavePostcodeDeliverySlotAsync(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance)
        {
            this.SavePostcodeDeliverySlotAsync(companyId, instance, null);
        }

        /// <summary>
        /// Array order companyId, then the slot, must stay aligned with
        /// OnBeginSavePostcodeDeliverySlot.
        /// </summary>
        public void SavePostcodeDeliverySlotAsync(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance, object userState)
        {
            if ((this.onBeginSavePostcodeDeliverySlotDelegate == null))
            {
                this.onBeginSavePostcodeDeliverySlotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePostcodeDeliverySlot);
            }
            if ((this.onEndSavePostcodeDeliverySlotDelegate == null))
            {
                this.onEndSavePostcodeDeliverySlotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePostcodeDeliverySlot);
            }
            if ((this.onSavePostcodeDeliverySlotCompletedDelegate == null))
            {
                this.onSavePostcodeDeliverySlotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePostcodeDeliverySlotCompleted);
            }
            base.InvokeAsync(this.onBeginSavePostcodeDeliverySlotDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePostcodeDeliverySlotDelegate, this.onSavePostcodeDeliverySlotCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the delete request for one delivery slot to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePostcodeDeliverySlot(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeletePostcodeDeliverySlot(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Has no result, but must run to complete the exchange and to surface a service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeletePostcodeDeliverySlot(System.IAsyncResult result)
        {
            base.Channel.EndDeletePostcodeDeliverySlot(result);
        }

        /// <summary>
        /// Reads companyId from index 0 and the slot from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePostcodeDeliverySlot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance = ((Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePostcodeDeliverySlot(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Calls End only to finish the call and let a failure propagate to InvokeAsync.
        /// </summary>
        private object[] OnEndDeletePostcodeDeliverySlot(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeletePostcodeDeliverySlot(result);
            // Null is returned because there are no results. The completion handler never reads
            // Results.
            return null;
        }

        /// <summary>
        /// Delete subscribers get plain AsyncCompletedEventArgs: only Error, Cancelled and
        /// UserState tell them how the call ended.
        /// </summary>
        private void OnDeletePostcodeDeliverySlotCompleted(object state)
        {
            if ((this.DeletePostcodeDeliverySlotCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePostcodeDeliverySlotCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void DeletePostcodeDeliverySlotAsync(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance)
        {
            this.DeletePostcodeDeliverySlotAsync(companyId, instance, null);
        }

        /// <summary>
        /// companyId at index 0 and the slot at index 1, matching
        /// OnBeginDeletePostcodeDeliverySlot.
        /// </summary>
        public void DeletePostcodeDeliverySlotAsync(int companyId, Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot instance, object userState)
        {
            if ((this.onBeginDeletePostcodeDeliverySlotDelegate == null))
            {
                this.onBeginDeletePostcodeDeliverySlotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePostcodeDeliverySlot);
            }
            if ((this.onEndDeletePostcodeDeliverySlotDelegate == null))
            {
                this.onEndDeletePostcodeDeliverySlotDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePostcodeDeliverySlot);
            }
            if ((this.onDeletePostcodeDeliverySlotCompletedDelegate == null))
            {
                this.onDeletePostcodeDeliverySlotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePostcodeDeliverySlotCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePostcodeDeliverySlotDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePostcodeDeliverySlotDelegate, this.onDeletePostcodeDeliverySlotCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards companyId to ask the service for its version string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchServerVersion(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchServerVersion(companyId, callback, asyncState);
        }

        /// <summary>
        /// Returns the version string, or throws if the call failed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchServerVersion(System.IAsyncResult result)
        {
            return base.Channel.EndFetchServerVersion(result);
        }

        /// <summary>
        /// Only one argument is read: companyId at index 0, unboxed as int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchServerVersion(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchServerVersion(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the version string in a one-element array, the same Results shape the other fetch
        /// operations produce.
        /// </summary>
        private object[] OnEndFetchServerVersion(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchServerVersion(result);
            return new object[] {
                    retVal};
        }
    }
}

#pragma warning restore 1591
