/*
 * Exposes the service's save, fetch, validate and delete calls in the event-based asynchronous
 * style. A public XxxAsync method packs its arguments into an object array and hands three lazily
 * cached delegates to ClientBase.InvokeAsync. InvokeAsync runs the OnBegin delegate, which unpacks
 * the array by position and calls the explicit IDataService Begin method that forwards to the
 * channel. When the call finishes, InvokeAsync runs the OnEnd delegate, which calls the matching
 * End method and wraps any return value in a one-element array. The OnCompleted callback then
 * raises the operation's Completed event, with typed arguments for calls that return a string or
 * bool, and plain AsyncCompletedEventArgs for calls that return nothing.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Hidden from IntelliSense by the Advanced browsable state. In this class it is reached
        /// only through the interface cast in OnBeginSaveStageProofDocumentCollection. It hands the
        /// compressed XML string to the channel unchanged, and the IAsyncResult it returns must
        /// later be given to EndSaveStageProofDocumentCollection to finish the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveStageProofDocumentCollection(string stageProofDocumentCollectionAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveStageProofDocumentCollection(stageProofDocumentCollectionAsCompressedXml, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but the call is still required. An End method on a channel rethrows any
        /// fault from the operation, and that is how a failed save reaches InvokeAsync and ends up
        /// in the completed event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveStageProofDocumentCollection(System.IAsyncResult result) {
            base.Channel.EndSaveStageProofDocumentCollection(result);
        }
        
        /// <summary>
        /// The array comes from SaveStageProofDocumentCollectionAsync, so index 0 holds the string.
        /// A null element passes the cast and is forwarded as null; an element of another type
        /// would throw InvalidCastException before the channel is touched.
        /// </summary>
        private System.IAsyncResult OnBeginSaveStageProofDocumentCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string stageProofDocumentCollectionAsCompressedXml = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginSaveStageProofDocumentCollection(stageProofDocumentCollectionAsCompressedXml, callback, asyncState);
        }
        
        /// <summary>
        /// Returning null instead of a result array is enough here, because
        /// OnSaveStageProofDocumentCollectionCompleted builds its event arguments without reading
        /// e.Results.
        /// </summary>
        private object[] OnEndSaveStageProofDocumentCollection(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveStageProofDocumentCollection(result);
            return null;
        }
        
        /// <summary>
        /// InvokeAsync posts this SendOrPostCallback through the synchronization context captured
        /// when the call started, passing an InvokeAsyncCompletedEventArgs as state. If no handler
        /// is attached, nothing observes the outcome, including an error.
        /// </summary>
        private void OnSaveStageProofDocumentCollectionCompleted(object state) {
            if ((this.SaveStageProofDocumentCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // No return value means plain AsyncCompletedEventArgs is enough. Error, Cancelled
                // and UserState are copied across as they came from InvokeAsync.
                this.SaveStageProofDocumentCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With a null user state, handlers see null in UserState and cannot tell two overlapping
        /// uploads apart.
        /// </summary>
        public void SaveStageProofDocumentCollectionAsync(string stageProofDocumentCollectionAsCompressedXml) {
            this.SaveStageProofDocumentCollectionAsync(stageProofDocumentCollectionAsCompressedXml, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on first use and kept in a field, so later calls
        /// reuse the same instances. The three null checks are independent of one another and not
        /// synchronized.
        /// </summary>
        public void SaveStageProofDocumentCollectionAsync(string stageProofDocumentCollectionAsCompressedXml, object userState) {
            if ((this.onBeginSaveStageProofDocumentCollectionDelegate == null)) {
                this.onBeginSaveStageProofDocumentCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveStageProofDocumentCollection);
            }
            if ((this.onEndSaveStageProofDocumentCollectionDelegate == null)) {
                this.onEndSaveStageProofDocumentCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveStageProofDocumentCollection);
            }
            if ((this.onSaveStageProofDocumentCollectionCompletedDelegate == null)) {
                this.onSaveStageProofDocumentCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStageProofDocumentCollectionCompleted);
            }
            // The string becomes the single element that OnBeginSaveStageProofDocumentCollection
            // reads at index 0. The method returns as soon as the call is started, and userState
            // comes back unchanged in the completed event.
            base.InvokeAsync(this.onBeginSaveStageProofDocumentCollectionDelegate, new object[] {
                        stageProofDocumentCollectionAsCompressedXml}, this.onEndSaveStageProofDocumentCollectionDelegate, this.onSaveStageProofDocumentCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the fetch for an integer company id. The string reply can only be read by passing
        /// the returned IAsyncResult to EndFetchMyBusiness.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMyBusiness(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMyBusiness(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the reply is available if the call has not yet completed, then returns the
        /// string or rethrows the service's fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMyBusiness(System.IAsyncResult result) {
            return base.Channel.EndFetchMyBusiness(result);
        }
        
        /// <summary>
        /// FetchMyBusinessAsync boxes its int parameter into index 0, so this unboxing matches. A
        /// boxed value of any other numeric type, such as a long, would throw here even though the
        /// number would fit.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMyBusiness(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMyBusiness(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes e.Results in OnFetchMyBusinessCompleted, where it is
        /// handed to FetchMyBusinessCompletedEventArgs. The string is wrapped as returned, null
        /// included.
        /// </summary>
        private object[] OnEndFetchMyBusiness(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMyBusiness(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If EndFetchMyBusiness threw, InvokeAsync reports the exception in e.Error and supplies
        /// no results, so a handler must check Error before reading the result from the typed
        /// arguments.
        /// </summary>
        private void OnFetchMyBusinessCompleted(object state) {
            if ((this.FetchMyBusinessCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMyBusinessCompleted(this, new FetchMyBusinessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Supplies null as the user state to the two-argument overload.
        /// </summary>
        public void FetchMyBusinessAsync(int companyId) {
            this.FetchMyBusinessAsync(companyId, null);
        }
        
        /// <summary>
        /// The same lazy, cached set-up as the other operations. The delegate fields for this
        /// operation are touched only here.
        /// </summary>
        public void FetchMyBusinessAsync(int companyId, object userState) {
            if ((this.onBeginFetchMyBusinessDelegate == null)) {
                this.onBeginFetchMyBusinessDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMyBusiness);
            }
            if ((this.onEndFetchMyBusinessDelegate == null)) {
                this.onEndFetchMyBusinessDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMyBusiness);
            }
            if ((this.onFetchMyBusinessCompletedDelegate == null)) {
                this.onFetchMyBusinessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMyBusinessCompleted);
            }
            // companyId is boxed into position 0, which is the only slot OnBeginFetchMyBusiness
            // reads.
            base.InvokeAsync(this.onBeginFetchMyBusinessDelegate, new object[] {
                        companyId}, this.onEndFetchMyBusinessDelegate, this.onFetchMyBusinessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the MyBusiness object straight to the channel, which serializes it for the
        /// request. The string result is obtained through EndSaveMyBusiness.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveMyBusiness(Pelratia.AdvancedServices.TradeLedger.MyBusiness instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMyBusiness(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and returns the string reply, or rethrows the fault raised by the
        /// service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveMyBusiness(System.IAsyncResult result) {
            return base.Channel.EndSaveMyBusiness(result);
        }
        
        /// <summary>
        /// A null instance survives the reference cast and is forwarded as null, so any rejection
        /// of a missing object happens beyond this method.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMyBusiness(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.MyBusiness instance = ((Pelratia.AdvancedServices.TradeLedger.MyBusiness)(inValues[0]));
            return ((IDataService)(this)).BeginSaveMyBusiness(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply so that SaveMyBusinessCompletedEventArgs can receive it through
        /// e.Results.
        /// </summary>
        private object[] OnEndSaveMyBusiness(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveMyBusiness(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveMyBusinessCompleted on the captured context with the results, error,
        /// cancellation flag and caller's user state.
        /// </summary>
        private void OnSaveMyBusinessCompleted(object state) {
            if ((this.SaveMyBusinessCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMyBusinessCompleted(this, new SaveMyBusinessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the save without a user state; handlers receive null in UserState.
        /// </summary>
        public void SaveMyBusinessAsync(Pelratia.AdvancedServices.TradeLedger.MyBusiness instance) {
            this.SaveMyBusinessAsync(instance, null);
        }
        
        /// <summary>
        /// The object reference is stored in the argument array and read back on the call's Begin
        /// step, so changes made to the instance after this method returns may or may not be sent.
        /// </summary>
        public void SaveMyBusinessAsync(Pelratia.AdvancedServices.TradeLedger.MyBusiness instance, object userState) {
            if ((this.onBeginSaveMyBusinessDelegate == null)) {
                this.onBeginSaveMyBusinessDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveMyBusiness);
            }
            if ((this.onEndSaveMyBusinessDelegate == null)) {
                this.onEndSaveMyBusinessDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveMyBusiness);
            }
            if ((this.onSaveMyBusinessCompletedDelegate == null)) {
                this.onSaveMyBusinessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMyBusinessCompleted);
            }
            base.InvokeAsync(this.onBeginSaveMyBusinessDelegate, new object[] {
                        instance}, this.onEndSaveMyBusinessDelegate, this.onSaveMyBusinessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The license fetch takes the same int company id as FetchMyBusiness. Its string reply
        /// comes from EndFetchLicense.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLicense(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLicense(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLicense(System.IAsyncResult result) {
            return base.Channel.EndFetchLicense(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as int, matching the value boxed by FetchLicenseAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLicense(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is returned as a one-element array so that FetchLicenseCompletedEventArgs
        /// receives it as e.Results.
        /// </summary>
        private object[] OnEndFetchLicense(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLicense(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// A handler should read Error first: when the End call failed, the results array is not
        /// produced.
        /// </summary>
        private void OnFetchLicenseCompleted(object state) {
            if ((this.FetchLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLicenseCompleted(this, new FetchLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void FetchLicenseAsync(int companyId) {
            this.FetchLicenseAsync(companyId, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completion delegates once each, then reuses them on every
        /// later license fetch.
        /// </summary>
        public void FetchLicenseAsync(int companyId, object userState) {
            if ((this.onBeginFetchLicenseDelegate == null)) {
                this.onBeginFetchLicenseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchLicense);
            }
            if ((this.onEndFetchLicenseDelegate == null)) {
                this.onEndFetchLicenseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchLicense);
            }
            if ((this.onFetchLicenseCompletedDelegate == null)) {
                this.onFetchLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLicenseDelegate, new object[] {
                        companyId}, this.onEndFetchLicenseDelegate, this.onFetchLicenseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a Traffic.License object, not a TradeLedger type, to the channel; the reply is a
        /// string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLicense(Pelratia.AdvancedServices.Traffic.License instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLicense(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLicense(System.IAsyncResult result) {
            return base.Channel.EndSaveLicense(result);
        }
        
        /// <summary>
        /// Casts index 0 to Traffic.License; a null entry passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.License instance = ((Pelratia.AdvancedServices.Traffic.License)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLicense(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply for SaveLicenseCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveLicense(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLicense(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed event arguments are used because this save returns a value, unlike DeleteLicense.
        /// </summary>
        private void OnSaveLicenseCompleted(object state) {
            if ((this.SaveLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveLicenseCompleted(this, new SaveLicenseCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// A null user state means handlers cannot match this save to its caller through UserState.
        /// </summary>
        public void SaveLicenseAsync(Pelratia.AdvancedServices.Traffic.License instance) {
            this.SaveLicenseAsync(instance, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the three delegates before starting the call through
        /// InvokeAsync.
        /// </summary>
        public void SaveLicenseAsync(Pelratia.AdvancedServices.Traffic.License instance, object userState) {
            if ((this.onBeginSaveLicenseDelegate == null)) {
                this.onBeginSaveLicenseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveLicense);
            }
            if ((this.onEndSaveLicenseDelegate == null)) {
                this.onEndSaveLicenseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveLicense);
            }
            if ((this.onSaveLicenseCompletedDelegate == null)) {
                this.onSaveLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLicenseDelegate, new object[] {
                        instance}, this.onEndSaveLicenseDelegate, this.onSaveLicenseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletion takes the whole License object rather than an id, and has no return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteLicense(Pelratia.AdvancedServices.Traffic.License instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLicense(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteLicense(System.IAsyncResult result) {
            base.Channel.EndDeleteLicense(result);
        }
        
        /// <summary>
        /// Reads the License back from position 0 of the array built by DeleteLicenseAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.License instance = ((Pelratia.AdvancedServices.Traffic.License)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteLicense(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null, as the other void operations do, since OnDeleteLicenseCompleted never
        /// reads Results.
        /// </summary>
        private object[] OnEndDeleteLicense(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLicense(result);
            return null;
        }
        
        /// <summary>
        /// Reports only Error, Cancelled and UserState; a handler learns that the delete succeeded
        /// from Error being null.
        /// </summary>
        private void OnDeleteLicenseCompleted(object state) {
            if ((this.DeleteLicenseCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteLicenseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null user state.
        /// </summary>
        public void DeleteLicenseAsync(Pelratia.AdvancedServices.Traffic.License instance) {
            this.DeleteLicenseAsync(instance, null);
        }
        
        /// <summary>
        /// Uses its own cached delegates, separate from those of SaveLicense, even though both
        /// operations take the same argument type.
        /// </summary>
        public void DeleteLicenseAsync(Pelratia.AdvancedServices.Traffic.License instance, object userState) {
            if ((this.onBeginDeleteLicenseDelegate == null)) {
                this.onBeginDeleteLicenseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteLicense);
            }
            if ((this.onEndDeleteLicenseDelegate == null)) {
                this.onEndDeleteLicenseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteLicense);
            }
            if ((this.onDeleteLicenseCompletedDelegate == null)) {
                this.onDeleteLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLicenseCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteLicenseDelegate, new object[] {
                        instance}, this.onEndDeleteLicenseDelegate, this.onDeleteLicenseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts a fetch of the whole VAT code collection for one company id; the reply comes back
        /// as one string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVATCodeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVATCodeCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVATCodeCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVATCodeCollection(result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed int, which FetchVATCodeCollectionAsync provides.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVATCodeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchVATCodeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply so that FetchVATCodeCollectionCompletedEventArgs receives
        /// it through e.Results.
        /// </summary>
        private object[] OnEndFetchVATCodeCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVATCodeCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the collection event on the captured context; without handlers the reply is
        /// discarded.
        /// </summary>
        private void OnFetchVATCodeCollectionCompleted(object state) {
            if ((this.FetchVATCodeCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVATCodeCollectionCompleted(this, new FetchVATCodeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with null as the user state.
        /// </summary>
        public void FetchVATCodeCollectionAsync(int companyId) {
            this.FetchVATCodeCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then starts the call; this method does not wait for
        /// the reply.
        /// </summary>
        public void FetchVATCodeCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchVATCodeCollectionDelegate == null)) {
                this.onBeginFetchVATCodeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVATCodeCollection);
            }
            if ((this.onEndFetchVATCodeCollectionDelegate == null)) {
                this.onEndFetchVATCodeCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVATCodeCollection);
            }
            if ((this.onFetchVATCodeCollectionCompletedDelegate == null)) {
                this.onFetchVATCodeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVATCodeCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVATCodeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchVATCodeCollectionDelegate, this.onFetchVATCodeCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the company-based fetches, this call identifies a single VAT code by a long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchVATCode(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVATCode(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchVATCode(System.IAsyncResult result) {
            return base.Channel.EndFetchVATCode(result);
        }
        
        private System.IAsyncResult OnBeginFetchVATCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact type: FetchVATCodeAsync boxes a long, so this succeeds. A
            // boxed int 5 placed here would throw InvalidCastException, even though int converts
            // to long in ordinary code.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchVATCode(id, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is wrapped for FetchVATCodeCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchVATCode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchVATCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies e.Results, e.Error, e.Cancelled and e.UserState into the typed event arguments
        /// for FetchVATCodeCompleted.
        /// </summary>
        private void OnFetchVATCodeCompleted(object state) {
            if ((this.FetchVATCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVATCodeCompleted(this, new FetchVATCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload that takes one.
        /// </summary>
        public void FetchVATCodeAsync(long id) {
            this.FetchVATCodeAsync(id, null);
        }
        
        /// <summary>
        /// Builds the delegates at most once per client instance, then hands the boxed long id to
        /// InvokeAsync.
        /// </summary>
        public void FetchVATCodeAsync(long id, object userState) {
            if ((this.onBeginFetchVATCodeDelegate == null)) {
                this.onBeginFetchVATCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchVATCode);
            }
            if ((this.onEndFetchVATCodeDelegate == null)) {
                this.onEndFetchVATCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchVATCode);
            }
            if ((this.onFetchVATCodeCompletedDelegate == null)) {
                this.onFetchVATCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVATCodeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVATCodeDelegate, new object[] {
                        id}, this.onEndFetchVATCodeDelegate, this.onFetchVATCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the code and the company id in that order; the reply is a bool, not a string as
        /// with the other fetch calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateVATCodeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateVATCodeCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateVATCodeCodeUnique(System.IAsyncResult result) {
            return base.Channel.EndValidateVATCodeCodeUnique(result);
        }
        
        /// <summary>
        /// Positions are fixed: the code string at index 0 and the company id at index 1, matching
        /// the array built in ValidateVATCodeCodeUniqueAsync. Swapping them on either side would
        /// make the int unboxing fail.
        /// </summary>
        private System.IAsyncResult OnBeginValidateVATCodeCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string code = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateVATCodeCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The bool reply is boxed into a one-element array; the results array carries no default,
        /// so a failed call yields no value rather than false.
        /// </summary>
        private object[] OnEndValidateVATCodeCodeUnique(System.IAsyncResult result) {
            bool retVal = ((IDataService)(this)).EndValidateVATCodeCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers get ValidateVATCodeCodeUniqueCompletedEventArgs; if e.Error is set, no reply
        /// value was produced.
        /// </summary>
        private void OnValidateVATCodeCodeUniqueCompleted(object state) {
            if ((this.ValidateVATCodeCodeUniqueCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidateVATCodeCodeUniqueCompleted(this, new ValidateVATCodeCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards both arguments with a null user state.
        /// </summary>
        public void ValidateVATCodeCodeUniqueAsync(string code, int companyId) {
            this.ValidateVATCodeCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// Same lazy creation of the three delegates, each kept for reuse by later uniqueness
        /// checks.
        /// </summary>
        public void ValidateVATCodeCodeUniqueAsync(string code, int companyId, object userState) {
            if ((this.onBeginValidateVATCodeCodeUniqueDelegate == null)) {
                this.onBeginValidateVATCodeCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidateVATCodeCodeUnique);
            }
            if ((this.onEndValidateVATCodeCodeUniqueDelegate == null)) {
                this.onEndValidateVATCodeCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidateVATCodeCodeUnique);
            }
            if ((this.onValidateVATCodeCodeUniqueCompletedDelegate == null)) {
                this.onValidateVATCodeCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateVATCodeCodeUniqueCompleted);
            }
            // Builds a two-element array, code first and companyId second, which is the order
            // OnBeginValidateVATCodeCodeUnique reads.
            base.InvokeAsync(this.onBeginValidateVATCodeCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateVATCodeCodeUniqueDelegate, this.onValidateVATCodeCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a TradeLedger.VATCode object to the channel; the save reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveVATCode(Pelratia.AdvancedServices.TradeLedger.VATCode instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveVATCode(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveVATCode(System.IAsyncResult result) {
            return base.Channel.EndSaveVATCode(result);
        }
        
        /// <summary>
        /// Casts index 0 to VATCode; null is forwarded unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveVATCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.VATCode instance = ((Pelratia.AdvancedServices.TradeLedger.VATCode)(inValues[0]));
            return ((IDataService)(this)).BeginSaveVATCode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reply string for SaveVATCodeCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveVATCode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveVATCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveVATCodeCompleted with the typed results when at least one handler is
        /// attached.
        /// </summary>
        private void OnSaveVATCodeCompleted(object state) {
            if ((this.SaveVATCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVATCodeCompleted(this, new SaveVATCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the save with a null user state.
        /// </summary>
        public void SaveVATCodeAsync(Pelratia.AdvancedServices.TradeLedger.VATCode instance) {
            this.SaveVATCodeAsync(instance, null);
        }
        
        /// <summary>
        /// Creates and caches the three delegates, then starts the call and returns without
        /// waiting.
        /// </summary>
        public void SaveVATCodeAsync(Pelratia.AdvancedServices.TradeLedger.VATCode instance, object userState) {
            if ((this.onBeginSaveVATCodeDelegate == null)) {
                this.onBeginSaveVATCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveVATCode);
            }
            if ((this.onEndSaveVATCodeDelegate == null)) {
                this.onEndSaveVATCodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveVATCode);
            }
            if ((this.onSaveVATCodeCompletedDelegate == null)) {
                this.onSaveVATCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVATCodeCompleted);
            }
            base.InvokeAsync(this.onBeginSaveVATCodeDelegate, new object[] {
                        instance}, this.onEndSaveVATCodeDelegate, this.onSaveVATCodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Deletes by passing the whole VATCode object; the operation returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteVATCode(Pelratia.AdvancedServices.TradeLedger.VATCode instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVATCode(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteVATCode(System.IAsyncResult result) {
            base.Channel.EndDeleteVATCode(result);
        }
        
        /// <summary>
        /// Reads the VATCode from position 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteVATCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TradeLedger.VATCode instance = ((Pelratia.AdvancedServices.TradeLedger.VATCode)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteVATCode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because the completion callback for this operation never reads Results.
        /// </summary>
        private object[] OnEndDeleteVATCode(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteVATCode(result);
            return null;
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because a delete returns no value; Error being null
        /// is the only sign that it succeeded.
        /// </summary>
        private void OnDeleteVATCodeCompleted(object state) {
            if ((this.DeleteVATCodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteVATCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as the user state to the overload that takes one.
        /// </summary>
        public void DeleteVATCodeAsync(Pelratia.AdvancedServices.TradeLedger.VATCode instance) {
            this.DeleteVATCodeAsync(instance, null);
        }
    }
}
