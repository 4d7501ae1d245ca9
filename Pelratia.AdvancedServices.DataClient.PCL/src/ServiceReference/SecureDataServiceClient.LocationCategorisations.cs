namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Represents a class that provides all data services to the clients. This client also protects the actions by performing user authentication and authorization
    /// </summary>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {
        
    /// <summary>
    /// Explicit implementation of the Begin half. Editor listings hide it, so callers normally go
    /// through DeleteLocationCategoryAsync. It forwards straight to the channel without checking
    /// companyId or instance.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteLocationCategory(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDeleteLocationCategory(companyId, instance, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteLocationCategory(System.IAsyncResult result) {
        // End is where a service fault or communication error for this call is raised. It must
        // receive the IAsyncResult returned by the matching Begin call.
        base.Channel.EndDeleteLocationCategory(result);
    }
    
    /// <summary>
    /// Unpacks the argument array built by DeleteLocationCategoryAsync by position: slot 0 is
    /// companyId and slot 1 is instance. Reordering either side makes these casts throw or pass the
    /// wrong value.
    /// </summary>
    private System.IAsyncResult OnBeginDeleteLocationCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        Pelratia.AdvancedServices.Geofencing.LocationCategory instance = ((Pelratia.AdvancedServices.Geofencing.LocationCategory)(inValues[1]));
        // The interface cast is required because Begin is implemented explicitly and cannot be
        // reached through this otherwise.
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteLocationCategory(companyId, instance, callback, asyncState);
    }
    
    private object[] OnEndDeleteLocationCategory(System.IAsyncResult result) {
        ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteLocationCategory(result);
        // The operation returns void, so there are no results. That is why the completed handler
        // builds plain AsyncCompletedEventArgs without a Results array.
        return null;
    }
    
    /// <summary>
    /// Runs as the SendOrPostCallback posted by ClientBase.InvokeAsync, on the synchronization
    /// context captured when the call began, so subscribers on a UI thread can touch controls
    /// directly.
    /// </summary>
    private void OnDeleteLocationCategoryCompleted(object state) {
        // With no subscriber attached, the outcome of the call, including any error, is discarded.
        if ((this.DeleteLocationCategoryCompleted != null)) {
            // state is the InvokeAsyncCompletedEventArgs posted by InvokeAsync. When End throws,
            // the exception arrives here in Error rather than being rethrown.
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.DeleteLocationCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Passes a null userState, so concurrent calls made through this overload cannot be told apart
    /// in the completed event.
    /// </summary>
    public void DeleteLocationCategoryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance) {
        this.DeleteLocationCategoryAsync(companyId, instance, null);
    }
    
    public void DeleteLocationCategoryAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategory instance, object userState) {
        // The three delegates are created on first use and then reused for every later call made
        // through this client instance.
        if ((this.onBeginDeleteLocationCategoryDelegate == null)) {
            this.onBeginDeleteLocationCategoryDelegate = new BeginOperationDelegate(this.OnBeginDeleteLocationCategory);
        }
        if ((this.onEndDeleteLocationCategoryDelegate == null)) {
            this.onEndDeleteLocationCategoryDelegate = new EndOperationDelegate(this.OnEndDeleteLocationCategory);
        }
        if ((this.onDeleteLocationCategoryCompletedDelegate == null)) {
            this.onDeleteLocationCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationCategoryCompleted);
        }
        // The order of values in this array must match the unpacking in
        // OnBeginDeleteLocationCategory.
        base.InvokeAsync(this.onBeginDeleteLocationCategoryDelegate, new object[] {
                    companyId,
                    instance}, this.onEndDeleteLocationCategoryDelegate, this.onDeleteLocationCategoryCompletedDelegate, userState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationCategorisation(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFetchLocationCategorisation(companyId, Id, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationCategorisation(System.IAsyncResult result) {
        return base.Channel.EndFetchLocationCategorisation(result);
    }
    
    /// <summary>
    /// Id must arrive boxed as long, because unboxing a boxed int to long throws
    /// InvalidCastException. The long parameter of FetchLocationCategorisationAsync has to stay in
    /// step with this cast.
    /// </summary>
    private System.IAsyncResult OnBeginFetchLocationCategorisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        long Id = ((long)(inValues[1]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationCategorisation(companyId, Id, callback, asyncState);
    }
    
    private object[] OnEndFetchLocationCategorisation(System.IAsyncResult result) {
        // The string returned by the service, including null, is passed through unchanged.
        string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationCategorisation(result);
        // Returns a single-element array. Slot 0 is the only result position handed to
        // FetchLocationCategorisationCompletedEventArgs.
        return new object[] {
                retVal};
    }
    
    private void OnFetchLocationCategorisationCompleted(object state) {
        if ((this.FetchLocationCategorisationCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            // When Error is set, e.Results holds no value, so subscribers should check Error
            // before reading the result.
            this.FetchLocationCategorisationCompleted(this, new FetchLocationCategorisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void FetchLocationCategorisationAsync(int companyId, long Id) {
        this.FetchLocationCategorisationAsync(companyId, Id, null);
    }
    
    /// <summary>
    /// Slot 0 is companyId and slot 1 is Id. OnBeginFetchLocationCategorisation reads them in that
    /// order.
    /// </summary>
    public void FetchLocationCategorisationAsync(int companyId, long Id, object userState) {
        if ((this.onBeginFetchLocationCategorisationDelegate == null)) {
            this.onBeginFetchLocationCategorisationDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationCategorisation);
        }
        if ((this.onEndFetchLocationCategorisationDelegate == null)) {
            this.onEndFetchLocationCategorisationDelegate = new EndOperationDelegate(this.OnEndFetchLocationCategorisation);
        }
        if ((this.onFetchLocationCategorisationCompletedDelegate == null)) {
            this.onFetchLocationCategorisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategorisationCompleted);
        }
        base.InvokeAsync(this.onBeginFetchLocationCategorisationDelegate, new object[] {
                    companyId,
                    Id}, this.onEndFetchLocationCategorisationDelegate, this.onFetchLocationCategorisationCompletedDelegate, userState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationCategorisations(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFetchLocationCategorisations(companyId, locationId, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationCategorisations(System.IAsyncResult result) {
        return base.Channel.EndFetchLocationCategorisations(result);
    }
    
    /// <summary>
    /// locationId is unboxed as long, so the value placed in the array must be a boxed long, as the
    /// parameter type guarantees.
    /// </summary>
    private System.IAsyncResult OnBeginFetchLocationCategorisations(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        long locationId = ((long)(inValues[1]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationCategorisations(companyId, locationId, callback, asyncState);
    }
    
    private object[] OnEndFetchLocationCategorisations(System.IAsyncResult result) {
        // The raw string from the service is forwarded without parsing.
        string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationCategorisations(result);
        return new object[] {
                retVal};
    }
    
    private void OnFetchLocationCategorisationsCompleted(object state) {
        if ((this.FetchLocationCategorisationsCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            // Only runs when a handler is attached; otherwise the fetched data is discarded.
            this.FetchLocationCategorisationsCompleted(this, new FetchLocationCategorisationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void FetchLocationCategorisationsAsync(int companyId, long locationId) {
        this.FetchLocationCategorisationsAsync(companyId, locationId, null);
    }
    
    public void FetchLocationCategorisationsAsync(int companyId, long locationId, object userState) {
        if ((this.onBeginFetchLocationCategorisationsDelegate == null)) {
            this.onBeginFetchLocationCategorisationsDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationCategorisations);
        }
        if ((this.onEndFetchLocationCategorisationsDelegate == null)) {
            this.onEndFetchLocationCategorisationsDelegate = new EndOperationDelegate(this.OnEndFetchLocationCategorisations);
        }
        if ((this.onFetchLocationCategorisationsCompletedDelegate == null)) {
            this.onFetchLocationCategorisationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategorisationsCompleted);
        }
        base.InvokeAsync(this.onBeginFetchLocationCategorisationsDelegate, new object[] {
                    companyId,
                    locationId}, this.onEndFetchLocationCategorisationsDelegate, this.onFetchLocationCategorisationsCompletedDelegate, userState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationCategorisationsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFetchLocationCategorisationsForCompany(companyId, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationCategorisationsForCompany(System.IAsyncResult result) {
        return base.Channel.EndFetchLocationCategorisationsForCompany(result);
    }
    
    /// <summary>
    /// This operation takes only companyId, so the argument array has a single slot at position 0.
    /// </summary>
    private System.IAsyncResult OnBeginFetchLocationCategorisationsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationCategorisationsForCompany(companyId, callback, asyncState);
    }
    
    private object[] OnEndFetchLocationCategorisationsForCompany(System.IAsyncResult result) {
        // The result is the string returned by the channel, forwarded as is.
        string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationCategorisationsForCompany(result);
        return new object[] {
                retVal};
    }
    
    private void OnFetchLocationCategorisationsForCompanyCompleted(object state) {
        if ((this.FetchLocationCategorisationsForCompanyCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.FetchLocationCategorisationsForCompanyCompleted(this, new FetchLocationCategorisationsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void FetchLocationCategorisationsForCompanyAsync(int companyId) {
        this.FetchLocationCategorisationsForCompanyAsync(companyId, null);
    }
    
    /// <summary>
    /// Builds a one-element array to match OnBeginFetchLocationCategorisationsForCompany.
    /// </summary>
    public void FetchLocationCategorisationsForCompanyAsync(int companyId, object userState) {
        if ((this.onBeginFetchLocationCategorisationsForCompanyDelegate == null)) {
            this.onBeginFetchLocationCategorisationsForCompanyDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationCategorisationsForCompany);
        }
        if ((this.onEndFetchLocationCategorisationsForCompanyDelegate == null)) {
            this.onEndFetchLocationCategorisationsForCompanyDelegate = new EndOperationDelegate(this.OnEndFetchLocationCategorisationsForCompany);
        }
        if ((this.onFetchLocationCategorisationsForCompanyCompletedDelegate == null)) {
            this.onFetchLocationCategorisationsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategorisationsForCompanyCompleted);
        }
        base.InvokeAsync(this.onBeginFetchLocationCategorisationsForCompanyDelegate, new object[] {
                    companyId}, this.onEndFetchLocationCategorisationsForCompanyDelegate, this.onFetchLocationCategorisationsForCompanyCompletedDelegate, userState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveLocationCategorisation(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSaveLocationCategorisation(companyId, instance, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveLocationCategorisation(System.IAsyncResult result) {
        return base.Channel.EndSaveLocationCategorisation(result);
    }
    
    /// <summary>
    /// instance is cast to LocationCategorisation, not LocationCategory. The save and delete paths
    /// for the two types take different instance types and must not share argument arrays.
    /// </summary>
    private System.IAsyncResult OnBeginSaveLocationCategorisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance = ((Pelratia.AdvancedServices.Geofencing.LocationCategorisation)(inValues[1]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginSaveLocationCategorisation(companyId, instance, callback, asyncState);
    }
    
    private object[] OnEndSaveLocationCategorisation(System.IAsyncResult result) {
        // Save returns a string, unlike the delete operations, which return nothing.
        string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndSaveLocationCategorisation(result);
        return new object[] {
                retVal};
    }
    
    private void OnSaveLocationCategorisationCompleted(object state) {
        if ((this.SaveLocationCategorisationCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            // The string returned by the save is available to subscribers through the event args
            // built from e.Results.
            this.SaveLocationCategorisationCompleted(this, new SaveLocationCategorisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SaveLocationCategorisationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance) {
        this.SaveLocationCategorisationAsync(companyId, instance, null);
    }
    
    /// <summary>
    /// instance is placed in the array as is. No null or validity check happens on the client side
    /// before the service call.
    /// </summary>
    public void SaveLocationCategorisationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance, object userState) {
        if ((this.onBeginSaveLocationCategorisationDelegate == null)) {
            this.onBeginSaveLocationCategorisationDelegate = new BeginOperationDelegate(this.OnBeginSaveLocationCategorisation);
        }
        if ((this.onEndSaveLocationCategorisationDelegate == null)) {
            this.onEndSaveLocationCategorisationDelegate = new EndOperationDelegate(this.OnEndSaveLocationCategorisation);
        }
        if ((this.onSaveLocationCategorisationCompletedDelegate == null)) {
            this.onSaveLocationCategorisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationCategorisationCompleted);
        }
        base.InvokeAsync(this.onBeginSaveLocationCategorisationDelegate, new object[] {
                    companyId,
                    instance}, this.onEndSaveLocationCategorisationDelegate, this.onSaveLocationCategorisationCompletedDelegate, userState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteLocationCategorisation(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginDeleteLocationCategorisation(companyId, instance, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteLocationCategorisation(System.IAsyncResult result) {
        base.Channel.EndDeleteLocationCategorisation(result);
    }
    
    private System.IAsyncResult OnBeginDeleteLocationCategorisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
        // Slot 0 is companyId and slot 1 is the LocationCategorisation being deleted.
        int companyId = ((int)(inValues[0]));
        Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance = ((Pelratia.AdvancedServices.Geofencing.LocationCategorisation)(inValues[1]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginDeleteLocationCategorisation(companyId, instance, callback, asyncState);
    }
    
    private object[] OnEndDeleteLocationCategorisation(System.IAsyncResult result) {
        ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndDeleteLocationCategorisation(result);
        // Returns null because the delete returns void, matching the plain AsyncCompletedEventArgs
        // raised in OnDeleteLocationCategorisationCompleted.
        return null;
    }
    
    private void OnDeleteLocationCategorisationCompleted(object state) {
        if ((this.DeleteLocationCategorisationCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            // Only error, cancellation and user state are reported, because a delete produces no
            // result value.
            this.DeleteLocationCategorisationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void DeleteLocationCategorisationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance) {
        this.DeleteLocationCategorisationAsync(companyId, instance, null);
    }
    
    /// <summary>
    /// Shares no delegates with DeleteLocationCategoryAsync. Each operation keeps its own cached
    /// begin, end and completion delegates.
    /// </summary>
    public void DeleteLocationCategorisationAsync(int companyId, Pelratia.AdvancedServices.Geofencing.LocationCategorisation instance, object userState) {
        if ((this.onBeginDeleteLocationCategorisationDelegate == null)) {
            this.onBeginDeleteLocationCategorisationDelegate = new BeginOperationDelegate(this.OnBeginDeleteLocationCategorisation);
        }
        if ((this.onEndDeleteLocationCategorisationDelegate == null)) {
            this.onEndDeleteLocationCategorisationDelegate = new EndOperationDelegate(this.OnEndDeleteLocationCategorisation);
        }
        if ((this.onDeleteLocationCategorisationCompletedDelegate == null)) {
            this.onDeleteLocationCategorisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationCategorisationCompleted);
        }
        base.InvokeAsync(this.onBeginDeleteLocationCategorisationDelegate, new object[] {
                    companyId,
                    instance}, this.onEndDeleteLocationCategorisationDelegate, this.onDeleteLocationCategorisationCompletedDelegate, userState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocation(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFetchLocation(companyId, Id, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocation(System.IAsyncResult result) {
        return base.Channel.EndFetchLocation(result);
    }
    
    /// <summary>
    /// Same argument layout as FetchLocationCategorisation: int companyId in slot 0 and a boxed
    /// long Id in slot 1.
    /// </summary>
    private System.IAsyncResult OnBeginFetchLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        long Id = ((long)(inValues[1]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocation(companyId, Id, callback, asyncState);
    }
    
    private object[] OnEndFetchLocation(System.IAsyncResult result) {
        // The string from the service, including null, is returned in slot 0.
        string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocation(result);
        return new object[] {
                retVal};
    }
    
    private void OnFetchLocationCompleted(object state) {
        if ((this.FetchLocationCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.FetchLocationCompleted(this, new FetchLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void FetchLocationAsync(int companyId, long Id) {
        this.FetchLocationAsync(companyId, Id, null);
    }
    
    /// <summary>
    /// A userState passed here comes back in the completed event's UserState, which is how callers
    /// match replies to concurrent requests.
    /// </summary>
    public void FetchLocationAsync(int companyId, long Id, object userState) {
        if ((this.onBeginFetchLocationDelegate == null)) {
            this.onBeginFetchLocationDelegate = new BeginOperationDelegate(this.OnBeginFetchLocation);
        }
        if ((this.onEndFetchLocationDelegate == null)) {
            this.onEndFetchLocationDelegate = new EndOperationDelegate(this.OnEndFetchLocation);
        }
        if ((this.onFetchLocationCompletedDelegate == null)) {
            this.onFetchLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCompleted);
        }
        base.InvokeAsync(this.onBeginFetchLocationDelegate, new object[] {
                    companyId,
                    Id}, this.onEndFetchLocationDelegate, this.onFetchLocationCompletedDelegate, userState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationByMp3Code(int companyId, string Mp3Code, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFetchLocationByMp3Code(companyId, Mp3Code, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationByMp3Code(System.IAsyncResult result) {
        return base.Channel.EndFetchLocationByMp3Code(result);
    }
    
    /// <summary>
    /// Slot 1 holds a string, so the cast passes a null Mp3Code through unchanged rather than
    /// failing.
    /// </summary>
    private System.IAsyncResult OnBeginFetchLocationByMp3Code(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        string Mp3Code = ((string)(inValues[1]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationByMp3Code(companyId, Mp3Code, callback, asyncState);
    }
    
    private object[] OnEndFetchLocationByMp3Code(System.IAsyncResult result) {
        // The result is forwarded as the raw string returned by the service.
        string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationByMp3Code(result);
        return new object[] {
                retVal};
    }
    
    private void OnFetchLocationByMp3CodeCompleted(object state) {
        if ((this.FetchLocationByMp3CodeCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.FetchLocationByMp3CodeCompleted(this, new FetchLocationByMp3CodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void FetchLocationByMp3CodeAsync(int companyId, string Mp3Code) {
        this.FetchLocationByMp3CodeAsync(companyId, Mp3Code, null);
    }
    
    /// <summary>
    /// Mp3Code is not checked here before being sent.
    /// </summary>
    public void FetchLocationByMp3CodeAsync(int companyId, string Mp3Code, object userState) {
        if ((this.onBeginFetchLocationByMp3CodeDelegate == null)) {
            this.onBeginFetchLocationByMp3CodeDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationByMp3Code);
        }
        if ((this.onEndFetchLocationByMp3CodeDelegate == null)) {
            this.onEndFetchLocationByMp3CodeDelegate = new EndOperationDelegate(this.OnEndFetchLocationByMp3Code);
        }
        if ((this.onFetchLocationByMp3CodeCompletedDelegate == null)) {
            this.onFetchLocationByMp3CodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationByMp3CodeCompleted);
        }
        base.InvokeAsync(this.onBeginFetchLocationByMp3CodeDelegate, new object[] {
                    companyId,
                    Mp3Code}, this.onEndFetchLocationByMp3CodeDelegate, this.onFetchLocationByMp3CodeCompletedDelegate, userState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocations(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFetchLocations(companyId, type, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocations(System.IAsyncResult result) {
        return base.Channel.EndFetchLocations(result);
    }
    
    /// <summary>
    /// type is boxed as GeofenceType when FetchLocationsAsync builds the array, so unboxing back to
    /// the enum needs no conversion.
    /// </summary>
    private System.IAsyncResult OnBeginFetchLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        Pelratia.AdvancedServices.Core.GeofenceType type = ((Pelratia.AdvancedServices.Core.GeofenceType)(inValues[1]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocations(companyId, type, callback, asyncState);
    }
    
    private object[] OnEndFetchLocations(System.IAsyncResult result) {
        // The service returns the location list as a single string, which is forwarded unchanged.
        string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocations(result);
        return new object[] {
                retVal};
    }
    
    private void OnFetchLocationsCompleted(object state) {
        if ((this.FetchLocationsCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.FetchLocationsCompleted(this, new FetchLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void FetchLocationsAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type) {
        this.FetchLocationsAsync(companyId, type, null);
    }
    
    /// <summary>
    /// Slot 0 is companyId and slot 1 is the GeofenceType filter.
    /// </summary>
    public void FetchLocationsAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type, object userState) {
        if ((this.onBeginFetchLocationsDelegate == null)) {
            this.onBeginFetchLocationsDelegate = new BeginOperationDelegate(this.OnBeginFetchLocations);
        }
        if ((this.onEndFetchLocationsDelegate == null)) {
            this.onEndFetchLocationsDelegate = new EndOperationDelegate(this.OnEndFetchLocations);
        }
        if ((this.onFetchLocationsCompletedDelegate == null)) {
            this.onFetchLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationsCompleted);
        }
        base.InvokeAsync(this.onBeginFetchLocationsDelegate, new object[] {
                    companyId,
                    type}, this.onEndFetchLocationsDelegate, this.onFetchLocationsCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Takes the same parameters as FetchLocations; only the operation called on the channel
    /// differs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchLocationsWithBoundaries(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginFetchLocationsWithBoundaries(companyId, type, callback, asyncState);
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchLocationsWithBoundaries(System.IAsyncResult result) {
        return base.Channel.EndFetchLocationsWithBoundaries(result);
    }
    
    /// <summary>
    /// Same layout as OnBeginFetchLocations: int companyId in slot 0 and a boxed GeofenceType in
    /// slot 1.
    /// </summary>
    private System.IAsyncResult OnBeginFetchLocationsWithBoundaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int companyId = ((int)(inValues[0]));
        Pelratia.AdvancedServices.Core.GeofenceType type = ((Pelratia.AdvancedServices.Core.GeofenceType)(inValues[1]));
        return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchLocationsWithBoundaries(companyId, type, callback, asyncState);
    }
    
    private object[] OnEndFetchLocationsWithBoundaries(System.IAsyncResult result) {
        // The string returned by the channel is forwarded without parsing.
        string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchLocationsWithBoundaries(result);
        return new object[] {
                retVal};
    }
    
    private void OnFetchLocationsWithBoundariesCompleted(object state) {
        if ((this.FetchLocationsWithBoundariesCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.FetchLocationsWithBoundariesCompleted(this, new FetchLocationsWithBoundariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void FetchLocationsWithBoundariesAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type) {
        this.FetchLocationsWithBoundariesAsync(companyId, type, null);
    }
    
    /// <summary>
    /// Uses its own cached delegates, separate from FetchLocationsAsync, so completions go to
    /// FetchLocationsWithBoundariesCompleted only.
    /// </summary>
    public void FetchLocationsWithBoundariesAsync(int companyId, Pelratia.AdvancedServices.Core.GeofenceType type, object userState) {
        if ((this.onBeginFetchLocationsWithBoundariesDelegate == null)) {
            this.onBeginFetchLocationsWithBoundariesDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationsWithBoundaries);
        }
        if ((this.onEndFetchLocationsWithBoundariesDelegate == null)) {
            this.onEndFetchLocationsWithBoundariesDelegate = new EndOperationDelegate(this.OnEndFetchLocationsWithBoundaries);
        }
        if ((this.onFetchLocationsWithBoundariesCompletedDelegate == null)) {
            this.onFetchLocationsWithBoundariesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationsWithBoundariesCompleted);
        }
        base.InvokeAsync(this.onBeginFetchLocationsWithBoundariesDelegate, new object[] {
                    companyId,
                    type}, this.onEndFetchLocationsWithBoundariesDelegate, this.onFetchLocationsWithBoundariesCompletedDelegate, userState);
    }
    }
}
