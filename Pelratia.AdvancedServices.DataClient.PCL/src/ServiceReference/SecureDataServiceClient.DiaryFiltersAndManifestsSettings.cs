/*
 * Wraps remote service operations for diary page filters, traffic locations, manifests settings
 * archives and mobile device details in the event-based asynchronous pattern of the WCF
 * ClientBase. Each operation follows the same chain. A public ...Async method creates three
 * delegates the first time it runs, caches them, and passes them with a positional argument array
 * to ClientBase.InvokeAsync. The begin handler reads that array back by index and calls the
 * explicit Begin method, which forwards to the channel proxy. The end handler calls the matching
 * End method and packs its reply into an object array, and the completed handler turns
 * ClientBase's completion data into the operation's Completed event. Results, errors and
 * cancellation flags reach callers through those events, not as return values of the ...Async
 * calls.
 */
using System.ComponentModel;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {


    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// ISecureDataService reference, and the EditorBrowsable attribute keeps it out of default
        /// IntelliSense lists. It completes the call tied to result and returns the service's
        /// string reply. By the Begin/End pattern, result must be the IAsyncResult returned by the
        /// matching Begin call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDiaryPageFilter(System.IAsyncResult result) {
            return base.Channel.EndFetchDiaryPageFilter(result);
        }

        /// <summary>
        /// ClientBase calls this begin handler from InvokeAsync. The slot positions are fixed by
        /// the array built in FetchDiaryPageFilterAsync: index 0 holds the int company id and index
        /// 1 holds the long id. Unboxing requires the exact boxed type, so a boxed int in slot 1
        /// would throw InvalidCastException instead of widening.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDiaryPageFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            // The cast to the interface is needed because the Begin method is implemented
            // explicitly. The callback and asyncState supplied by ClientBase are passed on
            // unchanged, so ClientBase can later run the end handler for this call.
            return ((ISecureDataService)(this)).BeginFetchDiaryPageFilter(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// This end handler's returned array becomes e.Results in the completion data. A
        /// one-element array holding the string reply is therefore what
        /// FetchDiaryPageFilterCompletedEventArgs receives. An exception thrown by the End call is
        /// caught by ClientBase and reported through e.Error.
        /// </summary>
        private object[] OnEndFetchDiaryPageFilter(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDiaryPageFilter(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// This handler runs through the SendOrPostCallback on the synchronization context that was
        /// current when InvokeAsync was called, such as a UI thread if one was active. ClientBase
        /// passes its InvokeAsyncCompletedEventArgs as state, which is why the cast below is made
        /// without a check.
        /// </summary>
        private void OnFetchDiaryPageFilterCompleted(object state) {
            // If no handler is subscribed, the reply is discarded, including any error, and
            // nothing else reports it.
            if ((this.FetchDiaryPageFilterCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged. The
                // userState given to FetchDiaryPageFilterAsync comes back here as UserState, so a
                // handler can tell overlapping calls apart.
                this.FetchDiaryPageFilterCompleted(this, new FetchDiaryPageFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload passes a null user state, so completion handlers see UserState as null for
        /// calls made through it.
        /// </summary>
        public void FetchDiaryPageFilterAsync(int companyId, long id) {
            this.FetchDiaryPageFilterAsync(companyId, id, null);
        }

        /// <summary>
        /// Each of the three null checks builds its delegate only on the first call and keeps it in
        /// an instance field, so later calls on the same client reuse the same delegates instead of
        /// allocating new ones.
        /// </summary>
        public void FetchDiaryPageFilterAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchDiaryPageFilterDelegate == null)) {
                this.onBeginFetchDiaryPageFilterDelegate = new BeginOperationDelegate(this.OnBeginFetchDiaryPageFilter);
            }
            if ((this.onEndFetchDiaryPageFilterDelegate == null)) {
                this.onEndFetchDiaryPageFilterDelegate = new EndOperationDelegate(this.OnEndFetchDiaryPageFilter);
            }
            if ((this.onFetchDiaryPageFilterCompletedDelegate == null)) {
                this.onFetchDiaryPageFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDiaryPageFilterCompleted);
            }
            // The argument order (company id, then id) is what OnBeginFetchDiaryPageFilter reads
            // back by index, so changing the order here without changing the handler breaks its
            // unboxing. InvokeAsync returns at once, and the outcome arrives later through
            // FetchDiaryPageFilterCompleted.
            base.InvokeAsync(this.onBeginFetchDiaryPageFilterDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchDiaryPageFilterDelegate, this.onFetchDiaryPageFilterCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards directly to the channel proxy with the DiaryPageFilter as given. The string
        /// reply from the service is collected later by EndSaveDiaryPageFilter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveDiaryPageFilter(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDiaryPageFilter(companyId, instance, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveDiaryPageFilter(System.IAsyncResult result) {
            return base.Channel.EndSaveDiaryPageFilter(result);
        }

        /// <summary>
        /// Slot 0 must hold a boxed int, and a null there would throw when unboxed. Slot 1 uses a
        /// reference cast, so a null DiaryPageFilter passes through to the channel as null instead
        /// of failing here.
        /// </summary>
        private System.IAsyncResult OnBeginSaveDiaryPageFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance = ((Pelratia.AdvancedServices.Jobs.DiaryPageFilter)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveDiaryPageFilter(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Same packing as the fetch operations: the string reply from the save becomes element 0
        /// of the results array handed to SaveDiaryPageFilterCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveDiaryPageFilter(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveDiaryPageFilter(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveDiaryPageFilterCompleted(object state) {
            if ((this.SaveDiaryPageFilterCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveDiaryPageFilterCompleted(this, new SaveDiaryPageFilterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// With this overload, handlers see a null UserState.
        /// </summary>
        public void SaveDiaryPageFilterAsync(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance) {
            this.SaveDiaryPageFilterAsync(companyId, instance, null);
        }

        /// <summary>
        /// Uses the same caching as the other operations, with three delegates that are created
        /// once and reused.
        /// </summary>
        public void SaveDiaryPageFilterAsync(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance, object userState) {
            if ((this.onBeginSaveDiaryPageFilterDelegate == null)) {
                this.onBeginSaveDiaryPageFilterDelegate = new BeginOperationDelegate(this.OnBeginSaveDiaryPageFilter);
            }
            if ((this.onEndSaveDiaryPageFilterDelegate == null)) {
                this.onEndSaveDiaryPageFilterDelegate = new EndOperationDelegate(this.OnEndSaveDiaryPageFilter);
            }
            if ((this.onSaveDiaryPageFilterCompletedDelegate == null)) {
                this.onSaveDiaryPageFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDiaryPageFilterCompleted);
            }
            // For example, SaveDiaryPageFilterAsync(7, filter) builds inValues {7, filter}, and
            // OnBeginSaveDiaryPageFilter reads 7 from index 0 and filter from index 1.
            base.InvokeAsync(this.onBeginSaveDiaryPageFilterDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveDiaryPageFilterDelegate, this.onSaveDiaryPageFilterCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes the same arguments as the save operation, but the matching End method below
        /// returns no value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteDiaryPageFilter(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDiaryPageFilter(companyId, instance, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteDiaryPageFilter(System.IAsyncResult result) {
            base.Channel.EndDeleteDiaryPageFilter(result);
        }

        private System.IAsyncResult OnBeginDeleteDiaryPageFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance = ((Pelratia.AdvancedServices.Jobs.DiaryPageFilter)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteDiaryPageFilter(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// EndDeleteDiaryPageFilter returns nothing, so null is returned as the results array. The
        /// End call itself is kept so that the call completes and any exception it throws reaches
        /// ClientBase, which reports it as e.Error.
        /// </summary>
        private object[] OnEndDeleteDiaryPageFilter(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteDiaryPageFilter(result);
            return null;
        }

        private void OnDeleteDiaryPageFilterCompleted(object state) {
            if ((this.DeleteDiaryPageFilterCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No result exists for this operation, so the plain AsyncCompletedEventArgs is
                // used and e.Results is not read. This fits the null returned by
                // OnEndDeleteDiaryPageFilter.
                this.DeleteDiaryPageFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Delete requests made through this overload report a null UserState to handlers.
        /// </summary>
        public void DeleteDiaryPageFilterAsync(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance) {
            this.DeleteDiaryPageFilterAsync(companyId, instance, null);
        }

        /// <summary>
        /// The caller learns whether the delete succeeded only from the Error and Cancelled values
        /// in DeleteDiaryPageFilterCompleted, since the operation returns no value.
        /// </summary>
        public void DeleteDiaryPageFilterAsync(int companyId, Pelratia.AdvancedServices.Jobs.DiaryPageFilter instance, object userState) {
            if ((this.onBeginDeleteDiaryPageFilterDelegate == null)) {
                this.onBeginDeleteDiaryPageFilterDelegate = new BeginOperationDelegate(this.OnBeginDeleteDiaryPageFilter);
            }
            if ((this.onEndDeleteDiaryPageFilterDelegate == null)) {
                this.onEndDeleteDiaryPageFilterDelegate = new EndOperationDelegate(this.OnEndDeleteDiaryPageFilter);
            }
            if ((this.onDeleteDiaryPageFilterCompletedDelegate == null)) {
                this.onDeleteDiaryPageFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDiaryPageFilterCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteDiaryPageFilterDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDiaryPageFilterDelegate, this.onDeleteDiaryPageFilterCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only the company id, so the argument array built in
        /// FetchTrafficLocationCollectionAsync has a single slot.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTrafficLocationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrafficLocationCollection(companyId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrafficLocationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficLocationCollection(result);
        }

        /// <summary>
        /// Reads index 0 only. This matches the one-element array built by
        /// FetchTrafficLocationCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficLocationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTrafficLocationCollection(companyId, callback, asyncState);
        }

        private object[] OnEndFetchTrafficLocationCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrafficLocationCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchTrafficLocationCollectionCompleted(object state) {
            if ((this.FetchTrafficLocationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives the service's string reply through the results array built
                // by OnEndFetchTrafficLocationCollection.
                this.FetchTrafficLocationCollectionCompleted(this, new FetchTrafficLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTrafficLocationCollectionAsync(int companyId) {
            this.FetchTrafficLocationCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Lazily creates and caches the three delegates, then starts the call through InvokeAsync
        /// like the other operations.
        /// </summary>
        public void FetchTrafficLocationCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchTrafficLocationCollectionDelegate == null)) {
                this.onBeginFetchTrafficLocationCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchTrafficLocationCollection);
            }
            if ((this.onEndFetchTrafficLocationCollectionDelegate == null)) {
                this.onEndFetchTrafficLocationCollectionDelegate = new EndOperationDelegate(this.OnEndFetchTrafficLocationCollection);
            }
            if ((this.onFetchTrafficLocationCollectionCompletedDelegate == null)) {
                this.onFetchTrafficLocationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficLocationCollectionCompleted);
            }
            // For example, FetchTrafficLocationCollectionAsync(12) produces inValues {12}.
            base.InvokeAsync(this.onBeginFetchTrafficLocationCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTrafficLocationCollectionDelegate, this.onFetchTrafficLocationCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes postcode to the channel unchanged, without checking it for null, emptiness or
        /// format.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTrafficLocationByPostcode(int companyId, string postcode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrafficLocationByPostcode(companyId, postcode, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrafficLocationByPostcode(System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficLocationByPostcode(result);
        }

        /// <summary>
        /// Index 0 holds the company id and index 1 holds the postcode, in the order
        /// FetchTrafficLocationByPostcodeAsync builds them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficLocationByPostcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A reference cast, so a null postcode reaches the channel as null.
            string postcode = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTrafficLocationByPostcode(companyId, postcode, callback, asyncState);
        }

        private object[] OnEndFetchTrafficLocationByPostcode(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchTrafficLocationByPostcode(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchTrafficLocationByPostcodeCompleted(object state) {
            if ((this.FetchTrafficLocationByPostcodeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // UserState lets a handler match a reply to the postcode lookup that produced it,
                // because several lookups on one client can be outstanding at the same time.
                this.FetchTrafficLocationByPostcodeCompleted(this, new FetchTrafficLocationByPostcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTrafficLocationByPostcodeAsync(int companyId, string postcode) {
            this.FetchTrafficLocationByPostcodeAsync(companyId, postcode, null);
        }

        /// <summary>
        /// Starts the postcode lookup, which follows the same chain of lazily created delegates and
        /// InvokeAsync as the other operations.
        /// </summary>
        public void FetchTrafficLocationByPostcodeAsync(int companyId, string postcode, object userState) {
            if ((this.onBeginFetchTrafficLocationByPostcodeDelegate == null)) {
                this.onBeginFetchTrafficLocationByPostcodeDelegate = new BeginOperationDelegate(this.OnBeginFetchTrafficLocationByPostcode);
            }
            if ((this.onEndFetchTrafficLocationByPostcodeDelegate == null)) {
                this.onEndFetchTrafficLocationByPostcodeDelegate = new EndOperationDelegate(this.OnEndFetchTrafficLocationByPostcode);
            }
            if ((this.onFetchTrafficLocationByPostcodeCompletedDelegate == null)) {
                this.onFetchTrafficLocationByPostcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficLocationByPostcodeCompleted);
            }
            // Company id goes first and postcode second, which is the layout
            // OnBeginFetchTrafficLocationByPostcode expects.
            base.InvokeAsync(this.onBeginFetchTrafficLocationByPostcodeDelegate, new object[] {
                        companyId,
                        postcode}, this.onEndFetchTrafficLocationByPostcodeDelegate, this.onFetchTrafficLocationByPostcodeCompletedDelegate, userState);
        }

        /// <summary>
        /// Needs only the company id. The reply is a string that is collected by
        /// EndFetchManifestsSettingsArchive.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchManifestsSettingsArchive(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsSettingsArchive(companyId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchManifestsSettingsArchive(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsSettingsArchive(result);
        }

        /// <summary>
        /// Single-slot unpacking, matching the one-element array built in
        /// FetchManifestsSettingsArchiveAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsSettingsArchive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchManifestsSettingsArchive(companyId, callback, asyncState);
        }

        private object[] OnEndFetchManifestsSettingsArchive(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchManifestsSettingsArchive(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchManifestsSettingsArchiveCompleted only when a handler is attached, and
        /// otherwise discards the reply.
        /// </summary>
        private void OnFetchManifestsSettingsArchiveCompleted(object state) {
            if ((this.FetchManifestsSettingsArchiveCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsSettingsArchiveCompleted(this, new FetchManifestsSettingsArchiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchManifestsSettingsArchiveAsync(int companyId) {
            this.FetchManifestsSettingsArchiveAsync(companyId, null);
        }

        /// <summary>
        /// Delegates are built on the first call and then reused by later archive fetches on the
        /// same client.
        /// </summary>
        public void FetchManifestsSettingsArchiveAsync(int companyId, object userState) {
            if ((this.onBeginFetchManifestsSettingsArchiveDelegate == null)) {
                this.onBeginFetchManifestsSettingsArchiveDelegate = new BeginOperationDelegate(this.OnBeginFetchManifestsSettingsArchive);
            }
            if ((this.onEndFetchManifestsSettingsArchiveDelegate == null)) {
                this.onEndFetchManifestsSettingsArchiveDelegate = new EndOperationDelegate(this.OnEndFetchManifestsSettingsArchive);
            }
            if ((this.onFetchManifestsSettingsArchiveCompletedDelegate == null)) {
                this.onFetchManifestsSettingsArchiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsSettingsArchiveCompleted);
            }
            base.InvokeAsync(this.onBeginFetchManifestsSettingsArchiveDelegate, new object[] {
                        companyId}, this.onEndFetchManifestsSettingsArchiveDelegate, this.onFetchManifestsSettingsArchiveCompletedDelegate, userState);
        }

        /// <summary>
        /// The archive object is forwarded to the channel as given together with the company id.
        /// The service answers with a string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveManifestsSettingsArchive(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveManifestsSettingsArchive(companyId, manifestsSettingsArchive, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveManifestsSettingsArchive(System.IAsyncResult result) {
            return base.Channel.EndSaveManifestsSettingsArchive(result);
        }

        /// <summary>
        /// Index 1 holds the ManifestsSettingsArchive. The reference cast lets a null archive pass
        /// through to the channel.
        /// </summary>
        private System.IAsyncResult OnBeginSaveManifestsSettingsArchive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive = ((Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveManifestsSettingsArchive(companyId, manifestsSettingsArchive, callback, asyncState);
        }

        private object[] OnEndSaveManifestsSettingsArchive(System.IAsyncResult result) {
            // The string reply from the save is boxed into element 0, which
            // SaveManifestsSettingsArchiveCompletedEventArgs receives through e.Results.
            string retVal = ((ISecureDataService)(this)).EndSaveManifestsSettingsArchive(result);
            return new object[] {
                    retVal};
        }

        private void OnSaveManifestsSettingsArchiveCompleted(object state) {
            if ((this.SaveManifestsSettingsArchiveCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveManifestsSettingsArchiveCompleted(this, new SaveManifestsSettingsArchiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveManifestsSettingsArchiveAsync(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive) {
            this.SaveManifestsSettingsArchiveAsync(companyId, manifestsSettingsArchive, null);
        }

        /// <summary>
        /// Company id and archive are placed in the order that OnBeginSaveManifestsSettingsArchive
        /// unpacks.
        /// </summary>
        public void SaveManifestsSettingsArchiveAsync(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive, object userState) {
            if ((this.onBeginSaveManifestsSettingsArchiveDelegate == null)) {
                this.onBeginSaveManifestsSettingsArchiveDelegate = new BeginOperationDelegate(this.OnBeginSaveManifestsSettingsArchive);
            }
            if ((this.onEndSaveManifestsSettingsArchiveDelegate == null)) {
                this.onEndSaveManifestsSettingsArchiveDelegate = new EndOperationDelegate(this.OnEndSaveManifestsSettingsArchive);
            }
            if ((this.onSaveManifestsSettingsArchiveCompletedDelegate == null)) {
                this.onSaveManifestsSettingsArchiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveManifestsSettingsArchiveCompleted);
            }
            base.InvokeAsync(this.onBeginSaveManifestsSettingsArchiveDelegate, new object[] {
                        companyId,
                        manifestsSettingsArchive}, this.onEndSaveManifestsSettingsArchiveDelegate, this.onSaveManifestsSettingsArchiveCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the other operations here, the reply is a bool and not a string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginApplyManifestsSettingsToCompany(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyManifestsSettingsToCompany(companyId, settings, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndApplyManifestsSettingsToCompany(System.IAsyncResult result) {
            return base.Channel.EndApplyManifestsSettingsToCompany(result);
        }

        private System.IAsyncResult OnBeginApplyManifestsSettingsToCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 1 holds the ManifestsSettingsWrapper, which uses a reference cast, so a null
            // value passes through as null.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings = ((Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper)(inValues[1]));
            return ((ISecureDataService)(this)).BeginApplyManifestsSettingsToCompany(companyId, settings, callback, asyncState);
        }

        private object[] OnEndApplyManifestsSettingsToCompany(System.IAsyncResult result) {
            // The bool is boxed into element 0 of the results array, so the event args receive it
            // as an object and must unbox it as bool.
            bool retVal = ((ISecureDataService)(this)).EndApplyManifestsSettingsToCompany(result);
            return new object[] {
                    retVal};
        }

        private void OnApplyManifestsSettingsToCompanyCompleted(object state) {
            if ((this.ApplyManifestsSettingsToCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The boxed bool in e.Results, together with Error, Cancelled and UserState, goes
                // to ApplyManifestsSettingsToCompanyCompletedEventArgs.
                this.ApplyManifestsSettingsToCompanyCompleted(this, new ApplyManifestsSettingsToCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ApplyManifestsSettingsToCompanyAsync(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings) {
            this.ApplyManifestsSettingsToCompanyAsync(companyId, settings, null);
        }

        /// <summary>
        /// Company id goes into index 0 and settings into index 1, matching
        /// OnBeginApplyManifestsSettingsToCompany.
        /// </summary>
        public void ApplyManifestsSettingsToCompanyAsync(int companyId, Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, object userState) {
            if ((this.onBeginApplyManifestsSettingsToCompanyDelegate == null)) {
                this.onBeginApplyManifestsSettingsToCompanyDelegate = new BeginOperationDelegate(this.OnBeginApplyManifestsSettingsToCompany);
            }
            if ((this.onEndApplyManifestsSettingsToCompanyDelegate == null)) {
                this.onEndApplyManifestsSettingsToCompanyDelegate = new EndOperationDelegate(this.OnEndApplyManifestsSettingsToCompany);
            }
            if ((this.onApplyManifestsSettingsToCompanyCompletedDelegate == null)) {
                this.onApplyManifestsSettingsToCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyManifestsSettingsToCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginApplyManifestsSettingsToCompanyDelegate, new object[] {
                        companyId,
                        settings}, this.onEndApplyManifestsSettingsToCompanyDelegate, this.onApplyManifestsSettingsToCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// Needs only the company id and returns a string reply.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCurrentManifestsSettings(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCurrentManifestsSettings(companyId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCurrentManifestsSettings(System.IAsyncResult result) {
            return base.Channel.EndFetchCurrentManifestsSettings(result);
        }

        /// <summary>
        /// Reads the single company id slot from the array built by
        /// FetchCurrentManifestsSettingsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCurrentManifestsSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchCurrentManifestsSettings(companyId, callback, asyncState);
        }

        private object[] OnEndFetchCurrentManifestsSettings(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCurrentManifestsSettings(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the synchronization context captured when the call started, and raises
        /// FetchCurrentManifestsSettingsCompleted with the string reply.
        /// </summary>
        private void OnFetchCurrentManifestsSettingsCompleted(object state) {
            if ((this.FetchCurrentManifestsSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCurrentManifestsSettingsCompleted(this, new FetchCurrentManifestsSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchCurrentManifestsSettingsAsync(int companyId) {
            this.FetchCurrentManifestsSettingsAsync(companyId, null);
        }

        /// <summary>
        /// Same lazy creation of delegates and InvokeAsync start as the other operations.
        /// </summary>
        public void FetchCurrentManifestsSettingsAsync(int companyId, object userState) {
            if ((this.onBeginFetchCurrentManifestsSettingsDelegate == null)) {
                this.onBeginFetchCurrentManifestsSettingsDelegate = new BeginOperationDelegate(this.OnBeginFetchCurrentManifestsSettings);
            }
            if ((this.onEndFetchCurrentManifestsSettingsDelegate == null)) {
                this.onEndFetchCurrentManifestsSettingsDelegate = new EndOperationDelegate(this.OnEndFetchCurrentManifestsSettings);
            }
            if ((this.onFetchCurrentManifestsSettingsCompletedDelegate == null)) {
                this.onFetchCurrentManifestsSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCurrentManifestsSettingsCompleted);
            }
            // One-element argument array: index 0 holds companyId.
            base.InvokeAsync(this.onBeginFetchCurrentManifestsSettingsDelegate, new object[] {
                        companyId}, this.onEndFetchCurrentManifestsSettingsDelegate, this.onFetchCurrentManifestsSettingsCompletedDelegate, userState);
        }

        /// <summary>
        /// Needs only the company id. The reply is a string collected by
        /// EndFetchMobileDeviceDetailsCollection.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMobileDeviceDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMobileDeviceDetailsCollection(companyId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMobileDeviceDetailsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMobileDeviceDetailsCollection(result);
        }

        /// <summary>
        /// Casts slot 0 back to int, as it does for every company-id-only operation here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMobileDeviceDetailsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchMobileDeviceDetailsCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Packs the string reply as element 0 of the results array used by the completed handler.
        /// </summary>
        private object[] OnEndFetchMobileDeviceDetailsCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchMobileDeviceDetailsCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// When no handler is attached, the reply and any error are dropped.
        /// </summary>
        private void OnFetchMobileDeviceDetailsCollectionCompleted(object state) {
            if ((this.FetchMobileDeviceDetailsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The copied fields include Error, so handlers can see a failed fetch even though
                // no exception is thrown to the code that started the call.
                this.FetchMobileDeviceDetailsCollectionCompleted(this, new FetchMobileDeviceDetailsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
