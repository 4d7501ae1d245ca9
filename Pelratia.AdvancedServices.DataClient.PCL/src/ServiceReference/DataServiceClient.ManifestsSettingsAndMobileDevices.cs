namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    /// <remarks/>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Begin adapter handed to InvokeAsync, which passes back the object[] built in
        /// DeleteDiaryPageFilterAsync; index 0 must hold the filter, and a value of another type
        /// there makes the cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteDiaryPageFilter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter = ((Pelratia.AdvancedServices.Jobs.DiaryPageFilter)(inValues[0]));
            // Casting this to IDataService reaches the explicit interface member, which in turn
            // forwards to the channel; the callback and asyncState from InvokeAsync must be passed
            // through unchanged so that the End side runs.
            return ((IDataService)(this)).BeginDeleteDiaryPageFilter(diaryPageFilter, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for an operation with no return value; calling the interface End method
        /// finishes the call and rethrows any service or transport error so InvokeAsync can put it
        /// in the completion args.
        /// </summary>
        private object[] OnEndDeleteDiaryPageFilter(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteDiaryPageFilter(result);
            // Returns null because there are no results; the completion handler below builds plain
            // AsyncCompletedEventArgs and never reads Results, so nothing looks for this array.
            return null;
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts once the call ends, so
        /// handlers run on the synchronization context captured when the call started, such as a UI
        /// thread.
        /// </summary>
        private void OnDeleteDiaryPageFilterCompleted(object state) {
            // With no subscriber the outcome, including any Error, is dropped and nothing reports
            // it.
            if ((this.DeleteDiaryPageFilterCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs made by ClientBase,
                // which carries the End results, the error, the cancel flag and the caller's
                // userState.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across; subscribers should check Error
                // before relying on the delete having taken effect.
                this.DeleteDiaryPageFilterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteDiaryPageFilterAsync(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter) {
            // Short overload passes a null userState, so handlers cannot tell apart overlapping
            // calls made through it.
            this.DeleteDiaryPageFilterAsync(diaryPageFilter, null);
        }
        
        /// <remarks/>
        public void DeleteDiaryPageFilterAsync(Pelratia.AdvancedServices.Jobs.DiaryPageFilter diaryPageFilter, object userState) {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls reuse them instead of allocating new ones.
            if ((this.onBeginDeleteDiaryPageFilterDelegate == null)) {
                this.onBeginDeleteDiaryPageFilterDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDiaryPageFilter);
            }
            if ((this.onEndDeleteDiaryPageFilterDelegate == null)) {
                this.onEndDeleteDiaryPageFilterDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDiaryPageFilter);
            }
            // The completion delegate has to be a SendOrPostCallback because InvokeAsync posts it
            // to the captured synchronization context rather than calling it directly.
            if ((this.onDeleteDiaryPageFilterCompletedDelegate == null)) {
                this.onDeleteDiaryPageFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDiaryPageFilterCompleted);
            }
            // InvokeAsync runs the begin delegate with this argument array, then the end delegate
            // on completion, then posts the completed delegate with userState; the array's order
            // is the contract that OnBeginDeleteDiaryPageFilter reads by index.
            base.InvokeAsync(this.onBeginDeleteDiaryPageFilterDelegate, new object[] {
                        diaryPageFilter}, this.onEndDeleteDiaryPageFilterDelegate, this.onDeleteDiaryPageFilterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The EditorBrowsable Advanced attribute only hides the member from editor completion
        /// lists; callers can still reach it through an IDataService reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchTrafficLocationCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // Forwards to ClientBase.Channel, the proxy that does the actual send; the
            // asynchronous result returned here is what EndFetchTrafficLocationCollection must
            // later be given.
            return base.Channel.BeginFetchTrafficLocationCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks only if the call has not yet finished; it returns the service's string reply or
        /// rethrows the failure that ended the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchTrafficLocationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficLocationCollection(result);
        }
        
        /// <summary>
        /// Reads companyId by unboxing index 0; FetchTrafficLocationCollectionAsync puts a boxed
        /// int there, so the cast matches.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficLocationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTrafficLocationCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply in a one-element array; InvokeAsync exposes this array as Results
        /// on the completion args, so the reply sits at index 0.
        /// </summary>
        private object[] OnEndFetchTrafficLocationCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrafficLocationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the ClientBase completion args into the typed
        /// FetchTrafficLocationCollectionCompletedEventArgs, handing over the Results array built
        /// by OnEndFetchTrafficLocationCollection.
        /// </summary>
        private void OnFetchTrafficLocationCollectionCompleted(object state) {
            if ((this.FetchTrafficLocationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The Results array is passed unchanged, so it must keep the single-string layout
                // made by the End adapter.
                this.FetchTrafficLocationCollectionCompleted(this, new FetchTrafficLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTrafficLocationCollectionAsync(int companyId) {
            // Delegates to the two-argument overload with userState null.
            this.FetchTrafficLocationCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchTrafficLocationCollectionAsync(int companyId, object userState) {
            // The lazy creation of the delegate fields is not synchronised, so two threads making
            // their first call together may each build a delegate; either one is equivalent
            // because they wrap the same method.
            if ((this.onBeginFetchTrafficLocationCollectionDelegate == null)) {
                this.onBeginFetchTrafficLocationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficLocationCollection);
            }
            if ((this.onEndFetchTrafficLocationCollectionDelegate == null)) {
                this.onEndFetchTrafficLocationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrafficLocationCollection);
            }
            if ((this.onFetchTrafficLocationCollectionCompletedDelegate == null)) {
                this.onFetchTrafficLocationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficLocationCollectionCompleted);
            }
            // For example, a call with companyId 7 builds the array {7}, and
            // OnBeginFetchTrafficLocationCollection reads 7 back from index 0.
            base.InvokeAsync(this.onBeginFetchTrafficLocationCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTrafficLocationCollectionDelegate, this.onFetchTrafficLocationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Two-parameter operation; the parameter order here, companyId then postcode, is the order
        /// kept in the argument array below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchTrafficLocationByPostcode(int companyId, string postcode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrafficLocationByPostcode(companyId, postcode, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchTrafficLocationByPostcode(System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficLocationByPostcode(result);
        }
        
        /// <summary>
        /// Unpacks two values by position; swapping the entries in
        /// FetchTrafficLocationByPostcodeAsync would make the int cast at index 0 throw.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficLocationByPostcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A string cast accepts null, so a null postcode reaches the channel as null rather
            // than failing here.
            string postcode = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTrafficLocationByPostcode(companyId, postcode, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply goes into a one-element array that becomes Results on the completion
        /// args.
        /// </summary>
        private object[] OnEndFetchTrafficLocationByPostcode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrafficLocationByPostcode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTrafficLocationByPostcodeCompleted only when it has subscribers; the outcome
        /// of unobserved calls is lost.
        /// </summary>
        private void OnFetchTrafficLocationByPostcodeCompleted(object state) {
            if ((this.FetchTrafficLocationByPostcodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrafficLocationByPostcodeCompleted(this, new FetchTrafficLocationByPostcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTrafficLocationByPostcodeAsync(int companyId, string postcode) {
            // Passes a null userState to the full overload.
            this.FetchTrafficLocationByPostcodeAsync(companyId, postcode, null);
        }
        
        /// <remarks/>
        public void FetchTrafficLocationByPostcodeAsync(int companyId, string postcode, object userState) {
            // Builds the three delegates on first use and reuses them on every later call through
            // this overload.
            if ((this.onBeginFetchTrafficLocationByPostcodeDelegate == null)) {
                this.onBeginFetchTrafficLocationByPostcodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficLocationByPostcode);
            }
            if ((this.onEndFetchTrafficLocationByPostcodeDelegate == null)) {
                this.onEndFetchTrafficLocationByPostcodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrafficLocationByPostcode);
            }
            if ((this.onFetchTrafficLocationByPostcodeCompletedDelegate == null)) {
                this.onFetchTrafficLocationByPostcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficLocationByPostcodeCompleted);
            }
            // For example, companyId 42 and postcode "AB1" build {42, "AB1"}; the begin adapter
            // takes 42 from index 0 and "AB1" from index 1.
            base.InvokeAsync(this.onBeginFetchTrafficLocationByPostcodeDelegate, new object[] {
                        companyId,
                        postcode}, this.onEndFetchTrafficLocationByPostcodeDelegate, this.onFetchTrafficLocationByPostcodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the archive fetch for one company straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchManifestsSettingsArchive(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsSettingsArchive(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchManifestsSettingsArchive(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsSettingsArchive(result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed int, as FetchManifestsSettingsArchiveAsync provides.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsSettingsArchive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchManifestsSettingsArchive(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Finishing the call through the interface rethrows any failure so InvokeAsync records it
        /// as Error instead of Results.
        /// </summary>
        private object[] OnEndFetchManifestsSettingsArchive(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchManifestsSettingsArchive(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed completion args give subscribers the archive string from Results along with Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnFetchManifestsSettingsArchiveCompleted(object state) {
            if ((this.FetchManifestsSettingsArchiveCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsSettingsArchiveCompleted(this, new FetchManifestsSettingsArchiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchManifestsSettingsArchiveAsync(int companyId) {
            // Calls the full overload with a null userState.
            this.FetchManifestsSettingsArchiveAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchManifestsSettingsArchiveAsync(int companyId, object userState) {
            // The delegate fields are shared by all calls to this operation, so overlapping calls
            // all complete through the same handler.
            if ((this.onBeginFetchManifestsSettingsArchiveDelegate == null)) {
                this.onBeginFetchManifestsSettingsArchiveDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsSettingsArchive);
            }
            if ((this.onEndFetchManifestsSettingsArchiveDelegate == null)) {
                this.onEndFetchManifestsSettingsArchiveDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchManifestsSettingsArchive);
            }
            if ((this.onFetchManifestsSettingsArchiveCompletedDelegate == null)) {
                this.onFetchManifestsSettingsArchiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsSettingsArchiveCompleted);
            }
            // InvokeAsync returns at once; the result arrives only through
            // FetchManifestsSettingsArchiveCompleted.
            base.InvokeAsync(this.onBeginFetchManifestsSettingsArchiveDelegate, new object[] {
                        companyId}, this.onEndFetchManifestsSettingsArchiveDelegate, this.onFetchManifestsSettingsArchiveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a whole ManifestsSettingsArchive object through the channel and, as the End member
        /// shows, gets back a string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveManifestsSettingsArchive(Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveManifestsSettingsArchive(manifestsSettingsArchive, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveManifestsSettingsArchive(System.IAsyncResult result) {
            return base.Channel.EndSaveManifestsSettingsArchive(result);
        }
        
        /// <summary>
        /// The reference cast passes null through, so a null archive is not caught here and goes on
        /// to the channel.
        /// </summary>
        private System.IAsyncResult OnBeginSaveManifestsSettingsArchive(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive = ((Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive)(inValues[0]));
            return ((IDataService)(this)).BeginSaveManifestsSettingsArchive(manifestsSettingsArchive, callback, asyncState);
        }
        
        /// <summary>
        /// The string returned by the save is placed at Results index 0 for
        /// SaveManifestsSettingsArchiveCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveManifestsSettingsArchive(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveManifestsSettingsArchive(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires SaveManifestsSettingsArchiveCompleted on the captured context; with no subscriber,
        /// a failed save goes unreported.
        /// </summary>
        private void OnSaveManifestsSettingsArchiveCompleted(object state) {
            if ((this.SaveManifestsSettingsArchiveCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveManifestsSettingsArchiveCompleted(this, new SaveManifestsSettingsArchiveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveManifestsSettingsArchiveAsync(Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive) {
            // Null userState overload of the save call.
            this.SaveManifestsSettingsArchiveAsync(manifestsSettingsArchive, null);
        }
        
        /// <remarks/>
        public void SaveManifestsSettingsArchiveAsync(Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive, object userState) {
            // The first call creates and caches the begin, end and completed delegates for the
            // save operation.
            if ((this.onBeginSaveManifestsSettingsArchiveDelegate == null)) {
                this.onBeginSaveManifestsSettingsArchiveDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveManifestsSettingsArchive);
            }
            if ((this.onEndSaveManifestsSettingsArchiveDelegate == null)) {
                this.onEndSaveManifestsSettingsArchiveDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveManifestsSettingsArchive);
            }
            if ((this.onSaveManifestsSettingsArchiveCompletedDelegate == null)) {
                this.onSaveManifestsSettingsArchiveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveManifestsSettingsArchiveCompleted);
            }
            // The archive object goes into the argument array by reference and is only turned into
            // a message when the channel sends it.
            base.InvokeAsync(this.onBeginSaveManifestsSettingsArchiveDelegate, new object[] {
                        manifestsSettingsArchive}, this.onEndSaveManifestsSettingsArchiveDelegate, this.onSaveManifestsSettingsArchiveCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a settings wrapper and a company id and returns a bool, unlike the
        /// string-returning operations around it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginApplyManifestsSettingsToCompany(Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApplyManifestsSettingsToCompany(settings, companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        bool Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndApplyManifestsSettingsToCompany(System.IAsyncResult result) {
            return base.Channel.EndApplyManifestsSettingsToCompany(result);
        }
        
        /// <summary>
        /// Argument order is settings at index 0 and companyId at index 1, matching the array built
        /// in ApplyManifestsSettingsToCompanyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginApplyManifestsSettingsToCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings = ((Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper)(inValues[0]));
            // Unboxing to int requires a boxed int at index 1; any other boxed numeric type would
            // throw InvalidCastException.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginApplyManifestsSettingsToCompany(settings, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for the bool-returning operation.
        /// </summary>
        private object[] OnEndApplyManifestsSettingsToCompany(System.IAsyncResult result) {
            // The bool is boxed when placed in the object array, so anything that reads Results[0]
            // has to unbox it back to bool.
            bool retVal = ((IDataService)(this)).EndApplyManifestsSettingsToCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the outcome in ApplyManifestsSettingsToCompanyCompletedEventArgs, whose Results
        /// array holds the boxed bool.
        /// </summary>
        private void OnApplyManifestsSettingsToCompanyCompleted(object state) {
            if ((this.ApplyManifestsSettingsToCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ApplyManifestsSettingsToCompanyCompleted(this, new ApplyManifestsSettingsToCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ApplyManifestsSettingsToCompanyAsync(Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, int companyId) {
            // Forwards with a null userState.
            this.ApplyManifestsSettingsToCompanyAsync(settings, companyId, null);
        }
        
        /// <remarks/>
        public void ApplyManifestsSettingsToCompanyAsync(Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, int companyId, object userState) {
            // The delegate fields for this operation are created once per client instance and then
            // reused.
            if ((this.onBeginApplyManifestsSettingsToCompanyDelegate == null)) {
                this.onBeginApplyManifestsSettingsToCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginApplyManifestsSettingsToCompany);
            }
            if ((this.onEndApplyManifestsSettingsToCompanyDelegate == null)) {
                this.onEndApplyManifestsSettingsToCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndApplyManifestsSettingsToCompany);
            }
            if ((this.onApplyManifestsSettingsToCompanyCompletedDelegate == null)) {
                this.onApplyManifestsSettingsToCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApplyManifestsSettingsToCompanyCompleted);
            }
            // For example, a wrapper w and companyId 3 build {w, 3};
            // OnBeginApplyManifestsSettingsToCompany takes w from index 0 and 3 from index 1.
            base.InvokeAsync(this.onBeginApplyManifestsSettingsToCompanyDelegate, new object[] {
                        settings,
                        companyId}, this.onEndApplyManifestsSettingsToCompanyDelegate, this.onApplyManifestsSettingsToCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The parameter name companyid differs in case from the other operations but is passed on
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCurrentManifestsSettings(int companyid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCurrentManifestsSettings(companyid, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCurrentManifestsSettings(System.IAsyncResult result) {
            return base.Channel.EndFetchCurrentManifestsSettings(result);
        }
        
        /// <summary>
        /// Index 0 carries companyid as a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCurrentManifestsSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox fails with InvalidCastException if index 0 holds anything but a boxed int,
            // and with NullReferenceException if it holds null.
            int companyid = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchCurrentManifestsSettings(companyid, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply from the channel becomes the only element of Results.
        /// </summary>
        private object[] OnEndFetchCurrentManifestsSettings(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchCurrentManifestsSettings(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Typed completion for the current settings fetch; subscribers read the reply from the
        /// args built from e.Results.
        /// </summary>
        private void OnFetchCurrentManifestsSettingsCompleted(object state) {
            if ((this.FetchCurrentManifestsSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCurrentManifestsSettingsCompleted(this, new FetchCurrentManifestsSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCurrentManifestsSettingsAsync(int companyid) {
            // The short overload leaves userState null.
            this.FetchCurrentManifestsSettingsAsync(companyid, null);
        }
        
        /// <remarks/>
        public void FetchCurrentManifestsSettingsAsync(int companyid, object userState) {
            // The three delegates are built on the first call and reused after that.
            if ((this.onBeginFetchCurrentManifestsSettingsDelegate == null)) {
                this.onBeginFetchCurrentManifestsSettingsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchCurrentManifestsSettings);
            }
            if ((this.onEndFetchCurrentManifestsSettingsDelegate == null)) {
                this.onEndFetchCurrentManifestsSettingsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchCurrentManifestsSettings);
            }
            if ((this.onFetchCurrentManifestsSettingsCompletedDelegate == null)) {
                this.onFetchCurrentManifestsSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCurrentManifestsSettingsCompleted);
            }
            // Completion is posted to the synchronization context captured by InvokeAsync, not run
            // on the thread where the channel finished.
            base.InvokeAsync(this.onBeginFetchCurrentManifestsSettingsDelegate, new object[] {
                        companyid}, this.onEndFetchCurrentManifestsSettingsDelegate, this.onFetchCurrentManifestsSettingsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the mobile device collection request for one company to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchMobileDeviceDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMobileDeviceDetailsCollection(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchMobileDeviceDetailsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMobileDeviceDetailsCollection(result);
        }
        
        /// <summary>
        /// Reads the company id from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMobileDeviceDetailsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMobileDeviceDetailsCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string reply at index 0 of Results for
        /// FetchMobileDeviceDetailsCollectionCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchMobileDeviceDetailsCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMobileDeviceDetailsCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without subscribers, both the reply and any error from this call are discarded.
        /// </summary>
        private void OnFetchMobileDeviceDetailsCollectionCompleted(object state) {
            if ((this.FetchMobileDeviceDetailsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMobileDeviceDetailsCollectionCompleted(this, new FetchMobileDeviceDetailsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMobileDeviceDetailsCollectionAsync(int companyId) {
            // Null userState overload.
            this.FetchMobileDeviceDetailsCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchMobileDeviceDetailsCollectionAsync(int companyId, object userState) {
            // The delegates are cached after the first call, so repeated fetches do not create new
            // ones.
            if ((this.onBeginFetchMobileDeviceDetailsCollectionDelegate == null)) {
                this.onBeginFetchMobileDeviceDetailsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMobileDeviceDetailsCollection);
            }
            if ((this.onEndFetchMobileDeviceDetailsCollectionDelegate == null)) {
                this.onEndFetchMobileDeviceDetailsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMobileDeviceDetailsCollection);
            }
            if ((this.onFetchMobileDeviceDetailsCollectionCompletedDelegate == null)) {
                this.onFetchMobileDeviceDetailsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMobileDeviceDetailsCollectionCompleted);
            }
            // The array {companyId} is the only channel between this method and
            // OnBeginFetchMobileDeviceDetailsCollection.
            base.InvokeAsync(this.onBeginFetchMobileDeviceDetailsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchMobileDeviceDetailsCollectionDelegate, this.onFetchMobileDeviceDetailsCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up one device by company id and serial; the channel receives both values in this
        /// order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchMobileDeviceDetails(int companyId, string serial, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMobileDeviceDetails(companyId, serial, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchMobileDeviceDetails(System.IAsyncResult result) {
            return base.Channel.EndFetchMobileDeviceDetails(result);
        }
        
        /// <summary>
        /// Two positional arguments: companyId at index 0 and serial at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMobileDeviceDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string serial = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchMobileDeviceDetails(companyId, serial, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is wrapped in a one-element array for the completion args.
        /// </summary>
        private object[] OnEndFetchMobileDeviceDetails(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMobileDeviceDetails(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMobileDeviceDetailsCompleted with the reply, error, cancel flag and
        /// userState taken from the ClientBase args.
        /// </summary>
        private void OnFetchMobileDeviceDetailsCompleted(object state) {
            if ((this.FetchMobileDeviceDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMobileDeviceDetailsCompleted(this, new FetchMobileDeviceDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMobileDeviceDetailsAsync(int companyId, string serial) {
            // Passes a null userState to the three-argument overload.
            this.FetchMobileDeviceDetailsAsync(companyId, serial, null);
        }
        
        /// <remarks/>
        public void FetchMobileDeviceDetailsAsync(int companyId, string serial, object userState) {
            // The begin, end and completed delegates are built on first use and stored for later
            // calls.
            if ((this.onBeginFetchMobileDeviceDetailsDelegate == null)) {
                this.onBeginFetchMobileDeviceDetailsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMobileDeviceDetails);
            }
            if ((this.onEndFetchMobileDeviceDetailsDelegate == null)) {
                this.onEndFetchMobileDeviceDetailsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMobileDeviceDetails);
            }
            if ((this.onFetchMobileDeviceDetailsCompletedDelegate == null)) {
                this.onFetchMobileDeviceDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMobileDeviceDetailsCompleted);
            }
            // For example, companyId 5 and serial "X1" build {5, "X1"}, which the begin adapter
            // reads back by position.
            base.InvokeAsync(this.onBeginFetchMobileDeviceDetailsDelegate, new object[] {
                        companyId,
                        serial}, this.onEndFetchMobileDeviceDetailsDelegate, this.onFetchMobileDeviceDetailsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The key for this operation is a long id rather than a company id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchNortetecDistributionHub(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNortetecDistributionHub(id, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchNortetecDistributionHub(System.IAsyncResult result) {
            return base.Channel.EndFetchNortetecDistributionHub(result);
        }
        
        /// <summary>
        /// The id comes back from the argument array at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchNortetecDistributionHub(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing demands a boxed long exactly; a boxed int at index 0 would throw
            // InvalidCastException, so the argument must keep its long type when it is put into
            // the array.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchNortetecDistributionHub(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply as the single Results element.
        /// </summary>
        private object[] OnEndFetchNortetecDistributionHub(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchNortetecDistributionHub(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the ClientBase completion args into
        /// FetchNortetecDistributionHubCompletedEventArgs when there is a subscriber.
        /// </summary>
        private void OnFetchNortetecDistributionHubCompleted(object state) {
            if ((this.FetchNortetecDistributionHubCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNortetecDistributionHubCompleted(this, new FetchNortetecDistributionHubCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchNortetecDistributionHubAsync(long id) {
            // Passes the id, still typed long, with a null userState to the two-argument overload.
            this.FetchNortetecDistributionHubAsync(id, null);
        }
    }
}
