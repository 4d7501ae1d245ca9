/*
 * Offers event-based asynchronous calls on a WCF ClientBase proxy for saving, checking and
 * deleting application page hints, saving user settings, reporting navigation device routing,
 * fetching and deleting device licenses, saving driver places and navigation ETAs, and finishing
 * driver navigation. An operation follows one path: its public ...Async method lazily caches three
 * delegates and passes them, with the arguments packed into an object array, to
 * ClientBase.InvokeAsync. The OnBegin helper unpacks that array by position and calls the explicit
 * interface Begin method, which forwards to the channel. When the call finishes, the OnEnd helper
 * calls the matching End method and wraps any return value in an object array. The OnCompleted
 * helper, posted through the synchronization context captured when InvokeAsync ran, then raises
 * the operation's Completed event, with any exception from the End call carried in the event args'
 * Error.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, ISecureDataService {
        
    /// <summary>
    /// Runs when the call finishes. It ends the call through the interface and wraps the string
    /// reply as the only element of the array that InvokeAsync hands back as Results, so the reply
    /// sits at index 0.
    /// </summary>
    private object[] OnEndSaveApplicationPageHint(System.IAsyncResult result) {
        // The cast to ISecureDataService is required because the End methods are explicit
        // interface implementations and cannot be reached through this class's own members.
        string retVal = ((ISecureDataService)(this)).EndSaveApplicationPageHint(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Receives the InvokeAsyncCompletedEventArgs built by ClientBase after the End step and turns
    /// it into the operation's own event args, keeping Results, Error, Cancelled and UserState.
    /// </summary>
    private void OnSaveApplicationPageHintCompleted(object state) {
        // With no subscriber the call has still gone to the service, but its reply and any error
        // are dropped here without being reported.
        if ((this.SaveApplicationPageHintCompleted != null)) {
            // The state object can be cast directly because ClientBase always posts this callback
            // with an InvokeAsyncCompletedEventArgs.
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.SaveApplicationPageHintCompleted(this, new SaveApplicationPageHintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void SaveApplicationPageHintAsync(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance) {
            // Forwards with a null user state, so subscribers that read UserState from the
            // completed event get null for calls made through this overload.
            this.SaveApplicationPageHintAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void SaveApplicationPageHintAsync(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, object userState) {
            // Each delegate is created on first use and kept in an instance field, so later calls
            // of this operation on the same client reuse it rather than building new delegates
            // each time.
            if ((this.onBeginSaveApplicationPageHintDelegate == null)) {
                this.onBeginSaveApplicationPageHintDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveApplicationPageHint);
            }
            if ((this.onEndSaveApplicationPageHintDelegate == null)) {
                this.onEndSaveApplicationPageHintDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveApplicationPageHint);
            }
            if ((this.onSaveApplicationPageHintCompletedDelegate == null)) {
                this.onSaveApplicationPageHintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveApplicationPageHintCompleted);
            }
            // The argument order in this array is a contract with OnBeginSaveApplicationPageHint,
            // which reads companyId from index 0 and instance from index 1; reordering either side
            // breaks the casts there.
            base.InvokeAsync(this.onBeginSaveApplicationPageHintDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveApplicationPageHintDelegate, this.onSaveApplicationPageHintCompletedDelegate, userState);
        }
        
    /// <summary>
    /// Forwards to the underlying channel without any work of its own; the EditorBrowsable Advanced
    /// attribute keeps this Begin/End pair out of ordinary IntelliSense lists, steering callers
    /// toward the event-based method.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginCheckIfApplicationPageHintExists(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginCheckIfApplicationPageHintExists(companyId, instance, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the call begun above and returns the service's yes-or-no answer; calling it with
    /// an IAsyncResult from a different operation is left to the channel to reject.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    bool Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndCheckIfApplicationPageHintExists(System.IAsyncResult result) {
        return base.Channel.EndCheckIfApplicationPageHintExists(result);
    }
    
    /// <summary>
    /// Called by InvokeAsync with the array built in CheckIfApplicationPageHintExistsAsync and the
    /// callback and state that ClientBase needs to learn when the channel call completes.
    /// </summary>
    private System.IAsyncResult OnBeginCheckIfApplicationPageHintExists(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Unboxing to int requires the boxed value to be exactly an int, which holds because the
        // array is built from the int parameter companyId.
        int companyId = ((int)(inValues[0]));
        Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance = ((Pelratia.AdvancedServices.Core.UI.ApplicationPageHint)(inValues[1]));
        return ((ISecureDataService)(this)).BeginCheckIfApplicationPageHintExists(companyId, instance, callback, asyncState);
    }
    
    /// <summary>
    /// Boxes the bool reply into a one-element array; for example a true reply becomes Results = {
    /// true } for the event args to read.
    /// </summary>
    private object[] OnEndCheckIfApplicationPageHintExists(System.IAsyncResult result) {
        bool retVal = ((ISecureDataService)(this)).EndCheckIfApplicationPageHintExists(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises CheckIfApplicationPageHintExistsCompleted on the captured synchronization context, so
    /// UI subscribers can touch controls directly.
    /// </summary>
    private void OnCheckIfApplicationPageHintExistsCompleted(object state) {
        if ((this.CheckIfApplicationPageHintExistsCompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.CheckIfApplicationPageHintExistsCompleted(this, new CheckIfApplicationPageHintExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void CheckIfApplicationPageHintExistsAsync(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance) {
            // Passes a null user state, which matters when several checks are in flight at once,
            // since subscribers then cannot tell the replies apart by UserState.
            this.CheckIfApplicationPageHintExistsAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void CheckIfApplicationPageHintExistsAsync(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, object userState) {
            // The three delegates for this operation are built lazily and cached together, so
            // after the first call all three fields are non-null.
            if ((this.onBeginCheckIfApplicationPageHintExistsDelegate == null)) {
                this.onBeginCheckIfApplicationPageHintExistsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginCheckIfApplicationPageHintExists);
            }
            if ((this.onEndCheckIfApplicationPageHintExistsDelegate == null)) {
                this.onEndCheckIfApplicationPageHintExistsDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndCheckIfApplicationPageHintExists);
            }
            if ((this.onCheckIfApplicationPageHintExistsCompletedDelegate == null)) {
                this.onCheckIfApplicationPageHintExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfApplicationPageHintExistsCompleted);
            }
            // Packs companyId and instance in the positions that
            // OnBeginCheckIfApplicationPageHintExists expects, then hands the begin, end and
            // completed delegates to ClientBase.
            base.InvokeAsync(this.onBeginCheckIfApplicationPageHintExistsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndCheckIfApplicationPageHintExistsDelegate, this.onCheckIfApplicationPageHintExistsCompletedDelegate, userState);
        }
        
    /// <summary>
    /// Starts the delete on the channel; the page hint object is sent as given, and this method
    /// adds no checks of its own.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteApplicationPageHint(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDeleteApplicationPageHint(companyId, instance, callback, asyncState);
    }
    
    /// <summary>
    /// The delete returns nothing, so this method only completes the call and lets any fault raised
    /// by the channel propagate to the OnEnd helper.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteApplicationPageHint(System.IAsyncResult result) {
        base.Channel.EndDeleteApplicationPageHint(result);
    }
    
    /// <summary>
    /// Reads the two delete arguments from their fixed positions in the array built by
    /// DeleteApplicationPageHintAsync.
    /// </summary>
    private System.IAsyncResult OnBeginDeleteApplicationPageHint(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance = ((Pelratia.AdvancedServices.Core.UI.ApplicationPageHint)(inValues[1]));
        return ((ISecureDataService)(this)).BeginDeleteApplicationPageHint(companyId, instance, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the delete, so an exception thrown here surfaces in the completed event's Error
    /// rather than at the caller of DeleteApplicationPageHintAsync.
    /// </summary>
    private object[] OnEndDeleteApplicationPageHint(System.IAsyncResult result) {
        ((ISecureDataService)(this)).EndDeleteApplicationPageHint(result);
        // Returns null because there is no reply; the completed handler uses plain
        // AsyncCompletedEventArgs and never reads Results, so the null is never touched.
        return null;
    }
    
    /// <summary>
    /// Reports completion of the delete to subscribers of DeleteApplicationPageHintCompleted.
    /// </summary>
    private void OnDeleteApplicationPageHintCompleted(object state) {
        if ((this.DeleteApplicationPageHintCompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            // Uses the plain AsyncCompletedEventArgs because there is no reply to expose;
            // subscribers should check Error to learn whether the delete went through.
            this.DeleteApplicationPageHintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void DeleteApplicationPageHintAsync(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance) {
            // Convenience overload that supplies a null user state.
            this.DeleteApplicationPageHintAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void DeleteApplicationPageHintAsync(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, object userState) {
            // Lazily creates and caches this operation's begin, end and completed delegates on
            // first use.
            if ((this.onBeginDeleteApplicationPageHintDelegate == null)) {
                this.onBeginDeleteApplicationPageHintDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteApplicationPageHint);
            }
            if ((this.onEndDeleteApplicationPageHintDelegate == null)) {
                this.onEndDeleteApplicationPageHintDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndDeleteApplicationPageHint);
            }
            if ((this.onDeleteApplicationPageHintCompletedDelegate == null)) {
                this.onDeleteApplicationPageHintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteApplicationPageHintCompleted);
            }
            // Hands the two delete arguments and the cached delegates to ClientBase, which runs
            // the call and later posts the completion.
            base.InvokeAsync(this.onBeginDeleteApplicationPageHintDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteApplicationPageHintDelegate, this.onDeleteApplicationPageHintCompletedDelegate, userState);
        }
        
    /// <summary>
    /// The user settings arrive as one string, already compressed by the caller, and are passed to
    /// the channel unchanged; this client neither compresses nor checks it.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveUserSettingsCollection(int companyId, string userSettingCollectionAsCompressed, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSaveUserSettingsCollection(companyId, userSettingCollectionAsCompressed, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the save of the user settings; there is no return value to hand back.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveUserSettingsCollection(System.IAsyncResult result) {
        base.Channel.EndSaveUserSettingsCollection(result);
    }
    
    /// <summary>
    /// The string at index 1 is cast, not unboxed, so a null settings string passes through this
    /// step without failing here.
    /// </summary>
    private System.IAsyncResult OnBeginSaveUserSettingsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        string userSettingCollectionAsCompressed = ((string)(inValues[1]));
        return ((ISecureDataService)(this)).BeginSaveUserSettingsCollection(companyId, userSettingCollectionAsCompressed, callback, asyncState);
    }
    
    /// <summary>
    /// Ends the call and returns null, since the completed handler for this void operation reads no
    /// Results.
    /// </summary>
    private object[] OnEndSaveUserSettingsCollection(System.IAsyncResult result) {
        ((ISecureDataService)(this)).EndSaveUserSettingsCollection(result);
        return null;
    }
    
    /// <summary>
    /// Raises SaveUserSettingsCollectionCompleted, carrying only Error, Cancelled and UserState.
    /// </summary>
    private void OnSaveUserSettingsCollectionCompleted(object state) {
        if ((this.SaveUserSettingsCollectionCompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.SaveUserSettingsCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void SaveUserSettingsCollectionAsync(int companyId, string userSettingCollectionAsCompressed) {
            // Convenience overload that supplies a null user state.
            this.SaveUserSettingsCollectionAsync(companyId, userSettingCollectionAsCompressed, null);
        }
        
        /// <remarks/>
        public void SaveUserSettingsCollectionAsync(int companyId, string userSettingCollectionAsCompressed, object userState) {
            // The delegates are cached per client instance, so repeated saves of settings share
            // them.
            if ((this.onBeginSaveUserSettingsCollectionDelegate == null)) {
                this.onBeginSaveUserSettingsCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveUserSettingsCollection);
            }
            if ((this.onEndSaveUserSettingsCollectionDelegate == null)) {
                this.onEndSaveUserSettingsCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveUserSettingsCollection);
            }
            if ((this.onSaveUserSettingsCollectionCompletedDelegate == null)) {
                this.onSaveUserSettingsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserSettingsCollectionCompleted);
            }
            // Index 0 holds companyId and index 1 the compressed settings string, matching the
            // reads in OnBeginSaveUserSettingsCollection.
            base.InvokeAsync(this.onBeginSaveUserSettingsCollectionDelegate, new object[] {
                        companyId,
                        userSettingCollectionAsCompressed}, this.onEndSaveUserSettingsCollectionDelegate, this.onSaveUserSettingsCollectionCompletedDelegate, userState);
        }
        
    /// <summary>
    /// Sends the device information, as a compressed XML string prepared by the caller, to the
    /// service's routing operation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginNavigationDeviceRouted(int companyId, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginNavigationDeviceRouted(companyId, deviceInformationAsCompressedXml, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the service's boolean reply to the routing report, which later becomes the only
    /// element of Results.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    bool Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndNavigationDeviceRouted(System.IAsyncResult result) {
        return base.Channel.EndNavigationDeviceRouted(result);
    }
    
    /// <summary>
    /// Unpacks companyId and the compressed device information string from the array built by
    /// NavigationDeviceRoutedAsync.
    /// </summary>
    private System.IAsyncResult OnBeginNavigationDeviceRouted(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        string deviceInformationAsCompressedXml = ((string)(inValues[1]));
        return ((ISecureDataService)(this)).BeginNavigationDeviceRouted(companyId, deviceInformationAsCompressedXml, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the bool reply in a one-element array, for example { false }, that
    /// NavigationDeviceRoutedCompletedEventArgs receives as Results.
    /// </summary>
    private object[] OnEndNavigationDeviceRouted(System.IAsyncResult result) {
        bool retVal = ((ISecureDataService)(this)).EndNavigationDeviceRouted(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Builds the typed event args from the Results array so subscribers can read the reply
    /// alongside Error, Cancelled and UserState.
    /// </summary>
    private void OnNavigationDeviceRoutedCompleted(object state) {
        if ((this.NavigationDeviceRoutedCompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.NavigationDeviceRoutedCompleted(this, new NavigationDeviceRoutedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void NavigationDeviceRoutedAsync(int companyId, string deviceInformationAsCompressedXml) {
            // Convenience overload that supplies a null user state.
            this.NavigationDeviceRoutedAsync(companyId, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void NavigationDeviceRoutedAsync(int companyId, string deviceInformationAsCompressedXml, object userState) {
            // Creates the three delegates for this operation only when their fields are still
            // null, then reuses them on later calls.
            if ((this.onBeginNavigationDeviceRoutedDelegate == null)) {
                this.onBeginNavigationDeviceRoutedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginNavigationDeviceRouted);
            }
            if ((this.onEndNavigationDeviceRoutedDelegate == null)) {
                this.onEndNavigationDeviceRoutedDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndNavigationDeviceRouted);
            }
            if ((this.onNavigationDeviceRoutedCompletedDelegate == null)) {
                this.onNavigationDeviceRoutedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNavigationDeviceRoutedCompleted);
            }
            // Packs the two arguments in the order OnBeginNavigationDeviceRouted reads them and
            // starts the call through ClientBase.
            base.InvokeAsync(this.onBeginNavigationDeviceRoutedDelegate, new object[] {
                        companyId,
                        deviceInformationAsCompressedXml}, this.onEndNavigationDeviceRoutedDelegate, this.onNavigationDeviceRoutedCompletedDelegate, userState);
        }
        
    /// <summary>
    /// The only operation here whose Begin takes just the company id besides the callback and
    /// state.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchDeviceLicenseWrapper(int companyId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFetchDeviceLicenseWrapper(companyId, callback, asyncState);
    }
    
    /// <summary>
    /// Returns the license reply from the service as a string; this client does no parsing of it.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchDeviceLicenseWrapper(System.IAsyncResult result) {
        return base.Channel.EndFetchDeviceLicenseWrapper(result);
    }
    
    /// <summary>
    /// The input array for this operation holds a single element, so only index 0 is read.
    /// </summary>
    private System.IAsyncResult OnBeginFetchDeviceLicenseWrapper(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Unboxes the company id, which FetchDeviceLicenseWrapperAsync always boxes as an int.
        int companyId = ((int)(inValues[0]));
        return ((ISecureDataService)(this)).BeginFetchDeviceLicenseWrapper(companyId, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the string reply in a one-element array; a null reply from the service still produces
    /// an array of length one holding null.
    /// </summary>
    private object[] OnEndFetchDeviceLicenseWrapper(System.IAsyncResult result) {
        string retVal = ((ISecureDataService)(this)).EndFetchDeviceLicenseWrapper(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises FetchDeviceLicenseWrapperCompleted with typed event args built from the Results
    /// array.
    /// </summary>
    private void OnFetchDeviceLicenseWrapperCompleted(object state) {
        if ((this.FetchDeviceLicenseWrapperCompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.FetchDeviceLicenseWrapperCompleted(this, new FetchDeviceLicenseWrapperCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void FetchDeviceLicenseWrapperAsync(int companyId) {
            // Convenience overload that supplies a null user state.
            this.FetchDeviceLicenseWrapperAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchDeviceLicenseWrapperAsync(int companyId, object userState) {
            // Lazily creates and caches this operation's delegates so repeated fetches do not
            // allocate new ones.
            if ((this.onBeginFetchDeviceLicenseWrapperDelegate == null)) {
                this.onBeginFetchDeviceLicenseWrapperDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchDeviceLicenseWrapper);
            }
            if ((this.onEndFetchDeviceLicenseWrapperDelegate == null)) {
                this.onEndFetchDeviceLicenseWrapperDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchDeviceLicenseWrapper);
            }
            if ((this.onFetchDeviceLicenseWrapperCompletedDelegate == null)) {
                this.onFetchDeviceLicenseWrapperCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDeviceLicenseWrapperCompleted);
            }
            // Builds a one-element array because companyId is the only argument, which matches the
            // single read in OnBeginFetchDeviceLicenseWrapper.
            base.InvokeAsync(this.onBeginFetchDeviceLicenseWrapperDelegate, new object[] {
                        companyId}, this.onEndFetchDeviceLicenseWrapperDelegate, this.onFetchDeviceLicenseWrapperCompletedDelegate, userState);
        }
        
    /// <summary>
    /// Starts deleting the given device license on the channel; the license object is passed
    /// through unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteDeviceLicense(int companyId, Pelratia.AdvancedServices.Navigation.DeviceLicense instance, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDeleteDeviceLicense(companyId, instance, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the license delete; there is no result to return.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteDeviceLicense(System.IAsyncResult result) {
        base.Channel.EndDeleteDeviceLicense(result);
    }
    
    /// <summary>
    /// Reads the company id and license from positions 0 and 1 of the array built by
    /// DeleteDeviceLicenseAsync.
    /// </summary>
    private System.IAsyncResult OnBeginDeleteDeviceLicense(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        // A cast to the reference type DeviceLicense, so a null license passes through this step
        // and reaches the channel as given.
        Pelratia.AdvancedServices.Navigation.DeviceLicense instance = ((Pelratia.AdvancedServices.Navigation.DeviceLicense)(inValues[1]));
        return ((ISecureDataService)(this)).BeginDeleteDeviceLicense(companyId, instance, callback, asyncState);
    }
    
    /// <summary>
    /// Ends the delete and returns null, which the completed handler never reads.
    /// </summary>
    private object[] OnEndDeleteDeviceLicense(System.IAsyncResult result) {
        ((ISecureDataService)(this)).EndDeleteDeviceLicense(result);
        return null;
    }
    
    /// <summary>
    /// Raises DeleteDeviceLicenseCompleted; subscribers learn of failure only through Error.
    /// </summary>
    private void OnDeleteDeviceLicenseCompleted(object state) {
        if ((this.DeleteDeviceLicenseCompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.DeleteDeviceLicenseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void DeleteDeviceLicenseAsync(int companyId, Pelratia.AdvancedServices.Navigation.DeviceLicense instance) {
            // Convenience overload that supplies a null user state.
            this.DeleteDeviceLicenseAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void DeleteDeviceLicenseAsync(int companyId, Pelratia.AdvancedServices.Navigation.DeviceLicense instance, object userState) {
            // The delegate fields for the license delete are set once per client instance and
            // reused afterwards.
            if ((this.onBeginDeleteDeviceLicenseDelegate == null)) {
                this.onBeginDeleteDeviceLicenseDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteDeviceLicense);
            }
            if ((this.onEndDeleteDeviceLicenseDelegate == null)) {
                this.onEndDeleteDeviceLicenseDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndDeleteDeviceLicense);
            }
            if ((this.onDeleteDeviceLicenseCompletedDelegate == null)) {
                this.onDeleteDeviceLicenseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDeviceLicenseCompleted);
            }
            // Passes companyId and the license in the positions OnBeginDeleteDeviceLicense
            // expects.
            base.InvokeAsync(this.onBeginDeleteDeviceLicenseDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteDeviceLicenseDelegate, this.onDeleteDeviceLicenseCompletedDelegate, userState);
        }
        
    /// <summary>
    /// Takes three arguments: the company id, a user id of type long and the driver places as a
    /// compressed string prepared by the caller.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveDriverPlaceCollection(int companyId, long userId, string compressedPlaces, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSaveDriverPlaceCollection(companyId, userId, compressedPlaces, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the save of the driver places; nothing is returned.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveDriverPlaceCollection(System.IAsyncResult result) {
        base.Channel.EndSaveDriverPlaceCollection(result);
    }
    
    /// <summary>
    /// The only helper here that unpacks three values, read from indices 0, 1 and 2 in the order
    /// SaveDriverPlaceCollectionAsync packs them.
    /// </summary>
    private System.IAsyncResult OnBeginSaveDriverPlaceCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        // Unboxing to long succeeds because the array stores the long parameter userId; for
        // example userId 42 is boxed as a long, while a boxed int 42 at this index would throw
        // InvalidCastException.
        long userId = ((long)(inValues[1]));
        string compressedPlaces = ((string)(inValues[2]));
        return ((ISecureDataService)(this)).BeginSaveDriverPlaceCollection(companyId, userId, compressedPlaces, callback, asyncState);
    }
    
    /// <summary>
    /// Ends the call and returns null, since the save has no reply.
    /// </summary>
    private object[] OnEndSaveDriverPlaceCollection(System.IAsyncResult result) {
        ((ISecureDataService)(this)).EndSaveDriverPlaceCollection(result);
        return null;
    }
    
    /// <summary>
    /// Raises SaveDriverPlaceCollectionCompleted with Error, Cancelled and UserState only.
    /// </summary>
    private void OnSaveDriverPlaceCollectionCompleted(object state) {
        if ((this.SaveDriverPlaceCollectionCompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.SaveDriverPlaceCollectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void SaveDriverPlaceCollectionAsync(int companyId, long userId, string compressedPlaces) {
            // Convenience overload that supplies a null user state.
            this.SaveDriverPlaceCollectionAsync(companyId, userId, compressedPlaces, null);
        }
        
        /// <remarks/>
        public void SaveDriverPlaceCollectionAsync(int companyId, long userId, string compressedPlaces, object userState) {
            // Creates this operation's three delegates on the first call and caches them in fields
            // for later ones.
            if ((this.onBeginSaveDriverPlaceCollectionDelegate == null)) {
                this.onBeginSaveDriverPlaceCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveDriverPlaceCollection);
            }
            if ((this.onEndSaveDriverPlaceCollectionDelegate == null)) {
                this.onEndSaveDriverPlaceCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveDriverPlaceCollection);
            }
            if ((this.onSaveDriverPlaceCollectionCompletedDelegate == null)) {
                this.onSaveDriverPlaceCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDriverPlaceCollectionCompleted);
            }
            // The array order companyId, userId, compressedPlaces must match the three reads in
            // OnBeginSaveDriverPlaceCollection.
            base.InvokeAsync(this.onBeginSaveDriverPlaceCollectionDelegate, new object[] {
                        companyId,
                        userId,
                        compressedPlaces}, this.onEndSaveDriverPlaceCollectionDelegate, this.onSaveDriverPlaceCollectionCompletedDelegate, userState);
        }
        
    /// <summary>
    /// Unlike most operations here, takes a typed ObservableCollection of ETA entries rather than a
    /// compressed string, and hands the collection object to the channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveNavigationETA(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Navigation.NavigationETA> navigationETACollection, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSaveNavigationETA(companyId, navigationETACollection, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the ETA save; there is no return value.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveNavigationETA(System.IAsyncResult result) {
        base.Channel.EndSaveNavigationETA(result);
    }
    
    /// <summary>
    /// Unpacks the company id and the ETA collection from the array built by
    /// SaveNavigationETAAsync.
    /// </summary>
    private System.IAsyncResult OnBeginSaveNavigationETA(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        // The cast requires the element at index 1 to be exactly this collection type or null,
        // which holds because it comes from the typed parameter.
        System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Navigation.NavigationETA> navigationETACollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Navigation.NavigationETA>)(inValues[1]));
        return ((ISecureDataService)(this)).BeginSaveNavigationETA(companyId, navigationETACollection, callback, asyncState);
    }
    
    /// <summary>
    /// Ends the call and returns null, which the completed handler never reads.
    /// </summary>
    private object[] OnEndSaveNavigationETA(System.IAsyncResult result) {
        ((ISecureDataService)(this)).EndSaveNavigationETA(result);
        return null;
    }
    
    /// <summary>
    /// Raises SaveNavigationETACompleted with Error, Cancelled and UserState.
    /// </summary>
    private void OnSaveNavigationETACompleted(object state) {
        if ((this.SaveNavigationETACompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.SaveNavigationETACompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void SaveNavigationETAAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Navigation.NavigationETA> navigationETACollection) {
            // Convenience overload that supplies a null user state.
            this.SaveNavigationETAAsync(companyId, navigationETACollection, null);
        }
        
        /// <remarks/>
        public void SaveNavigationETAAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Navigation.NavigationETA> navigationETACollection, object userState) {
            // Caches the begin, end and completed delegates for this operation on first use.
            if ((this.onBeginSaveNavigationETADelegate == null)) {
                this.onBeginSaveNavigationETADelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveNavigationETA);
            }
            if ((this.onEndSaveNavigationETADelegate == null)) {
                this.onEndSaveNavigationETADelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndSaveNavigationETA);
            }
            if ((this.onSaveNavigationETACompletedDelegate == null)) {
                this.onSaveNavigationETACompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveNavigationETACompleted);
            }
            // Passes the collection object itself, not a copy made here, in the array that
            // OnBeginSaveNavigationETA unpacks.
            base.InvokeAsync(this.onBeginSaveNavigationETADelegate, new object[] {
                        companyId,
                        navigationETACollection}, this.onEndSaveNavigationETADelegate, this.onSaveNavigationETACompletedDelegate, userState);
        }
        
    /// <summary>
    /// Reports the end of navigation for one device, identified by the uniqueDeviceId string,
    /// within the given company.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDriverNavigationFinish(int companyId, string uniqueDeviceId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDriverNavigationFinish(companyId, uniqueDeviceId, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the navigation finish call; there is no return value.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDriverNavigationFinish(System.IAsyncResult result) {
        base.Channel.EndDriverNavigationFinish(result);
    }
    
    /// <summary>
    /// Reads companyId from index 0 and the device id string from index 1 of the input array.
    /// </summary>
    private System.IAsyncResult OnBeginDriverNavigationFinish(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        string uniqueDeviceId = ((string)(inValues[1]));
        return ((ISecureDataService)(this)).BeginDriverNavigationFinish(companyId, uniqueDeviceId, callback, asyncState);
    }
    
    /// <summary>
    /// Ends the call and returns null, since the completed handler reads no Results.
    /// </summary>
    private object[] OnEndDriverNavigationFinish(System.IAsyncResult result) {
        ((ISecureDataService)(this)).EndDriverNavigationFinish(result);
        return null;
    }
    
    /// <summary>
    /// Raises DriverNavigationFinishCompleted, with any failure from the End step carried in Error.
    /// </summary>
    private void OnDriverNavigationFinishCompleted(object state) {
        if ((this.DriverNavigationFinishCompleted != null)) {
            System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
            this.DriverNavigationFinishCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
        /// <remarks/>
        public void DriverNavigationFinishAsync(int companyId, string uniqueDeviceId) {
            // Forwards with a null user state to the overload that also takes userState.
            this.DriverNavigationFinishAsync(companyId, uniqueDeviceId, null);
        }
    }
}
