/*
 * Exposes the location and location-categorisation operations of a WCF service through
 * ClientBase<IDataService> in two styles. Explicit IDataService Begin/End methods hand each call
 * straight to the channel proxy. Each public ...Async method lazily caches three delegates in
 * per-operation fields and passes them to ClientBase.InvokeAsync. InvokeAsync runs an OnBegin
 * adapter that unpacks a positional object array, then an OnEnd adapter that packs the reply into
 * an array, or returns null when the operation returns nothing. A completion callback then raises
 * the operation's event, so the argument order in each Async method must match the indices its
 * OnBegin adapter reads.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;

    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// Called by InvokeAsync once the channel signals completion. It calls the explicit
        /// EndFetchLocationCategorisations to collect the string reply and wraps it as a
        /// one-element array, which becomes the Results of the completed event. If End throws, for
        /// example on a service fault, ClientBase catches the exception and reports it through
        /// Error instead of to the caller.
        /// </summary>
        private object[] OnEndFetchLocationCategorisations(System.IAsyncResult result) {
            // The cast to IDataService is required because the End method is an explicit interface
            // implementation and cannot be reached through this directly.
            string retVal = ((IDataService)(this)).EndFetchLocationCategorisations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync passes an InvokeAsyncCompletedEventArgs as state after the call succeeds,
        /// fails or is cancelled. If nobody has subscribed, no event is raised and the result and
        /// any error are discarded.
        /// </summary>
        private void OnFetchLocationCategorisationsCompleted(object state) {
            if ((this.FetchLocationCategorisationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are forwarded unchanged, and Results is the array
                // that OnEndFetchLocationCategorisations built.
                this.FetchLocationCategorisationsCompleted(this, new FetchLocationCategorisationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so a handler cannot tell several concurrent fetches apart by
        /// token.
        /// </summary>
        public void FetchLocationCategorisationsAsync(int CompanyId, long locationId) {
            this.FetchLocationCategorisationsAsync(CompanyId, locationId, null);
        }
        
        /// <summary>
        /// Returns without blocking, and the outcome arrives only through
        /// FetchLocationCategorisationsCompleted. Whatever userState is passed comes back unchanged
        /// as UserState on the event args, which lets one handler match each completion to its
        /// request.
        /// </summary>
        public void FetchLocationCategorisationsAsync(int CompanyId, long locationId, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchLocationCategorisationsDelegate == null)) {
                this.onBeginFetchLocationCategorisationsDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationCategorisations);
            }
            if ((this.onEndFetchLocationCategorisationsDelegate == null)) {
                this.onEndFetchLocationCategorisationsDelegate = new EndOperationDelegate(this.OnEndFetchLocationCategorisations);
            }
            if ((this.onFetchLocationCategorisationsCompletedDelegate == null)) {
                this.onFetchLocationCategorisationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategorisationsCompleted);
            }
            // CompanyId and locationId are boxed into the array in that order, for
            // OnBeginFetchLocationCategorisations to unpack by position.
            base.InvokeAsync(this.onBeginFetchLocationCategorisationsDelegate, new object[] {
                        CompanyId,
                        locationId}, this.onEndFetchLocationCategorisationsDelegate, this.onFetchLocationCategorisationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the company id straight to the channel proxy. The callback and asyncState
        /// belong to whoever called Begin, which on the Async path is ClientBase.InvokeAsync. The
        /// Advanced marker lets editors hide this member from ordinary completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationCategorisationsForCompany(int CompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationCategorisationsForCompany(CompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// Following the IAsyncResult pattern, this blocks until the reply arrives if the call has
        /// not finished yet. It must receive the IAsyncResult that the matching Begin returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationCategorisationsForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationCategorisationsForCompany(result);
        }
        
        /// <summary>
        /// Unpacks the array built by FetchLocationCategorisationsForCompanyAsync. Index 0 is
        /// unboxed to int, so it must hold a boxed int: a boxed long or short would throw
        /// InvalidCastException. As with End, the call goes through the IDataService cast to reach
        /// the explicit implementation.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationCategorisationsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int CompanyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocationCategorisationsForCompany(CompanyId, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes element 0 of a one-element array, the shape InvokeAsync carries
        /// forward as Results.
        /// </summary>
        private object[] OnEndFetchLocationCategorisationsForCompany(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationCategorisationsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchLocationCategorisationsForCompanyCompletedEventArgs from the state that
        /// InvokeAsync supplies, and only when a handler is attached.
        /// </summary>
        private void OnFetchLocationCategorisationsForCompanyCompleted(object state) {
            if ((this.FetchLocationCategorisationsForCompanyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationCategorisationsForCompanyCompleted(this, new FetchLocationCategorisationsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void FetchLocationCategorisationsForCompanyAsync(int CompanyId) {
            this.FetchLocationCategorisationsForCompanyAsync(CompanyId, null);
        }
        
        /// <summary>
        /// Only the company id is sent, so the array has a single element, which is the index 0
        /// that OnBeginFetchLocationCategorisationsForCompany reads.
        /// </summary>
        public void FetchLocationCategorisationsForCompanyAsync(int CompanyId, object userState) {
            if ((this.onBeginFetchLocationCategorisationsForCompanyDelegate == null)) {
                this.onBeginFetchLocationCategorisationsForCompanyDelegate = new BeginOperationDelegate(this.OnBeginFetchLocationCategorisationsForCompany);
            }
            if ((this.onEndFetchLocationCategorisationsForCompanyDelegate == null)) {
                this.onEndFetchLocationCategorisationsForCompanyDelegate = new EndOperationDelegate(this.OnEndFetchLocationCategorisationsForCompany);
            }
            // The completion is a SendOrPostCallback because InvokeAsync posts it through an
            // AsyncOperation. When the call starts on a UI thread, the event handler therefore
            // runs on that thread and not on an I/O thread.
            if ((this.onFetchLocationCategorisationsForCompanyCompletedDelegate == null)) {
                this.onFetchLocationCategorisationsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCategorisationsForCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchLocationCategorisationsForCompanyDelegate, new object[] {
                        CompanyId}, this.onEndFetchLocationCategorisationsForCompanyDelegate, this.onFetchLocationCategorisationsForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the categorisation object to the channel, which serialises it into the request
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationCategorisation(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationCategorisation(categorisation, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save started by BeginSaveLocationCategorisation and returns the service's
        /// string reply. Any service fault is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocationCategorisation(System.IAsyncResult result) {
            return base.Channel.EndSaveLocationCategorisation(result);
        }
        
        /// <summary>
        /// inValues[0] goes through a reference-type cast, so a null categorisation passes through
        /// unchanged to the channel. This adapter performs no validation.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationCategorisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation = ((Pelratia.AdvancedServices.Geofencing.LocationCategorisation)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocationCategorisation(categorisation, callback, asyncState);
        }
        
        /// <summary>
        /// Same one-element wrapping as the other operations that return a string.
        /// </summary>
        private object[] OnEndSaveLocationCategorisation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLocationCategorisation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes Results, Error, Cancelled and UserState into
        /// SaveLocationCategorisationCompletedEventArgs for subscribers of
        /// SaveLocationCategorisationCompleted.
        /// </summary>
        private void OnSaveLocationCategorisationCompleted(object state) {
            if ((this.SaveLocationCategorisationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationCategorisationCompleted(this, new SaveLocationCategorisationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void SaveLocationCategorisationAsync(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation) {
            this.SaveLocationCategorisationAsync(categorisation, null);
        }
        
        /// <summary>
        /// Runs the same lazy delegate setup as the other Async methods, but with its own fields,
        /// so this operation shares no state with the fetch operations.
        /// </summary>
        public void SaveLocationCategorisationAsync(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation, object userState) {
            if ((this.onBeginSaveLocationCategorisationDelegate == null)) {
                this.onBeginSaveLocationCategorisationDelegate = new BeginOperationDelegate(this.OnBeginSaveLocationCategorisation);
            }
            if ((this.onEndSaveLocationCategorisationDelegate == null)) {
                this.onEndSaveLocationCategorisationDelegate = new EndOperationDelegate(this.OnEndSaveLocationCategorisation);
            }
            if ((this.onSaveLocationCategorisationCompletedDelegate == null)) {
                this.onSaveLocationCategorisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationCategorisationCompleted);
            }
            // The array holds the categorisation reference at index 0, where
            // OnBeginSaveLocationCategorisation reads it back.
            base.InvokeAsync(this.onBeginSaveLocationCategorisationDelegate, new object[] {
                        categorisation}, this.onEndSaveLocationCategorisationDelegate, this.onSaveLocationCategorisationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the categorisation to be deleted and returns the channel's IAsyncResult unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteLocationCategorisation(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteLocationCategorisation(categorisation, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteLocationCategorisation(System.IAsyncResult result) {
            base.Channel.EndDeleteLocationCategorisation(result);
        }
        
        /// <summary>
        /// Reads the categorisation from index 0 with a reference cast, mirroring the save adapter.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteLocationCategorisation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation = ((Pelratia.AdvancedServices.Geofencing.LocationCategorisation)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteLocationCategorisation(categorisation, callback, asyncState);
        }
        
        /// <summary>
        /// With no reply to pack, it returns null as the results. The completed event for this
        /// operation therefore carries plain AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeleteLocationCategorisation(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteLocationCategorisation(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteLocationCategorisationCompleted only when it has subscribers.
        /// </summary>
        private void OnDeleteLocationCategorisationCompleted(object state) {
            if ((this.DeleteLocationCategorisationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are forwarded. e.Results is ignored because
                // OnEndDeleteLocationCategorisation returned null.
                this.DeleteLocationCategorisationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void DeleteLocationCategorisationAsync(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation) {
            this.DeleteLocationCategorisationAsync(categorisation, null);
        }
        
        /// <summary>
        /// Success is signalled only by Error being null and Cancelled being false on the completed
        /// event, since no value comes back.
        /// </summary>
        public void DeleteLocationCategorisationAsync(Pelratia.AdvancedServices.Geofencing.LocationCategorisation categorisation, object userState) {
            if ((this.onBeginDeleteLocationCategorisationDelegate == null)) {
                this.onBeginDeleteLocationCategorisationDelegate = new BeginOperationDelegate(this.OnBeginDeleteLocationCategorisation);
            }
            if ((this.onEndDeleteLocationCategorisationDelegate == null)) {
                this.onEndDeleteLocationCategorisationDelegate = new EndOperationDelegate(this.OnEndDeleteLocationCategorisation);
            }
            if ((this.onDeleteLocationCategorisationCompletedDelegate == null)) {
                this.onDeleteLocationCategorisationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteLocationCategorisationCompleted);
            }
            // Packs the categorisation alone, at index 0.
            base.InvokeAsync(this.onBeginDeleteLocationCategorisationDelegate, new object[] {
                        categorisation}, this.onEndDeleteLocationCategorisationDelegate, this.onDeleteLocationCategorisationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Looks up a single location by its long id and takes no company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocation(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocation(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the requested location, or throws if the service faulted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchLocation(result);
        }
        
        /// <summary>
        /// Unboxes index 0 as long. FetchLocationAsync takes a long parameter, so even a small id
        /// like 5 is boxed as a long and unboxes without error.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchLocation(Id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchLocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the results to FetchLocationCompletedEventArgs for FetchLocationCompleted
        /// subscribers.
        /// </summary>
        private void OnFetchLocationCompleted(object state) {
            if ((this.FetchLocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationCompleted(this, new FetchLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void FetchLocationAsync(long Id) {
            this.FetchLocationAsync(Id, null);
        }
        
        /// <summary>
        /// Each call reuses the cached delegates, so several lookups can be in flight at once. They
        /// are told apart only by the userState each one carries.
        /// </summary>
        public void FetchLocationAsync(long Id, object userState) {
            if ((this.onBeginFetchLocationDelegate == null)) {
                this.onBeginFetchLocationDelegate = new BeginOperationDelegate(this.OnBeginFetchLocation);
            }
            if ((this.onEndFetchLocationDelegate == null)) {
                this.onEndFetchLocationDelegate = new EndOperationDelegate(this.OnEndFetchLocation);
            }
            if ((this.onFetchLocationCompletedDelegate == null)) {
                this.onFetchLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationCompleted);
            }
            // A one-element array holding the boxed long Id.
            base.InvokeAsync(this.onBeginFetchLocationDelegate, new object[] {
                        Id}, this.onEndFetchLocationDelegate, this.onFetchLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a company id and an Mp3Code string together to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationByMp3Code(int CompanyId, string Mp3Code, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationByMp3Code(CompanyId, Mp3Code, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Mp3Code lookup and returns its string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationByMp3Code(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationByMp3Code(result);
        }
        
        /// <summary>
        /// Reads two positional values: index 0 unboxed as the int CompanyId and index 1 cast to
        /// the string Mp3Code. A null Mp3Code survives the string cast and is forwarded as null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationByMp3Code(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int CompanyId = ((int)(inValues[0]));
            string Mp3Code = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationByMp3Code(CompanyId, Mp3Code, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply at index 0.
        /// </summary>
        private object[] OnEndFetchLocationByMp3Code(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationByMp3Code(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationByMp3CodeCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchLocationByMp3CodeCompleted(object state) {
            if ((this.FetchLocationByMp3CodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationByMp3CodeCompleted(this, new FetchLocationByMp3CodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void FetchLocationByMp3CodeAsync(int CompanyId, string Mp3Code) {
            this.FetchLocationByMp3CodeAsync(CompanyId, Mp3Code, null);
        }
        
        /// <summary>
        /// Packs CompanyId and then Mp3Code. For example, (3, "A1") becomes {3, "A1"}, which
        /// matches index 0 as int and index 1 as string in OnBeginFetchLocationByMp3Code. Swapping
        /// the two would make the int unboxing throw.
        /// </summary>
        public void FetchLocationByMp3CodeAsync(int CompanyId, string Mp3Code, object userState) {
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
                        CompanyId,
                        Mp3Code}, this.onEndFetchLocationByMp3CodeDelegate, this.onFetchLocationByMp3CodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Filters by company id and GeofenceType, both of which are passed straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocations(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocations(CompanyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the filtered fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocations(System.IAsyncResult result) {
            return base.Channel.EndFetchLocations(result);
        }
        
        /// <summary>
        /// The enum is unboxed from index 1. FetchLocationsAsync guarantees that it holds a boxed
        /// GeofenceType, because that is the type of its parameter.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int CompanyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Core.GeofenceType type = ((Pelratia.AdvancedServices.Core.GeofenceType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocations(CompanyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchLocations(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocations(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the results to FetchLocationsCompletedEventArgs for FetchLocationsCompleted
        /// subscribers.
        /// </summary>
        private void OnFetchLocationsCompleted(object state) {
            if ((this.FetchLocationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationsCompleted(this, new FetchLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void FetchLocationsAsync(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type) {
            this.FetchLocationsAsync(CompanyId, type, null);
        }
        
        /// <summary>
        /// Packs CompanyId at index 0 and type at index 1, the order OnBeginFetchLocations unpacks.
        /// </summary>
        public void FetchLocationsAsync(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type, object userState) {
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
                        CompanyId,
                        type}, this.onEndFetchLocationsDelegate, this.onFetchLocationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes the same parameters as BeginFetchLocations but calls a separate service operation.
        /// The two share no delegates or events, so a FetchLocationsCompleted handler never
        /// receives these replies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchLocationsWithBoundaries(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationsWithBoundaries(CompanyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the boundaries fetch and returns its string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchLocationsWithBoundaries(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationsWithBoundaries(result);
        }
        
        /// <summary>
        /// Uses the same two-slot layout as OnBeginFetchLocations: an int company id at index 0 and
        /// a GeofenceType at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchLocationsWithBoundaries(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int CompanyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Core.GeofenceType type = ((Pelratia.AdvancedServices.Core.GeofenceType)(inValues[1]));
            return ((IDataService)(this)).BeginFetchLocationsWithBoundaries(CompanyId, type, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply at index 0.
        /// </summary>
        private object[] OnEndFetchLocationsWithBoundaries(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchLocationsWithBoundaries(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchLocationsWithBoundariesCompleted only when it has subscribers.
        /// </summary>
        private void OnFetchLocationsWithBoundariesCompleted(object state) {
            if ((this.FetchLocationsWithBoundariesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationsWithBoundariesCompleted(this, new FetchLocationsWithBoundariesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void FetchLocationsWithBoundariesAsync(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type) {
            this.FetchLocationsWithBoundariesAsync(CompanyId, type, null);
        }
        
        /// <summary>
        /// The setup is separate from FetchLocationsAsync, so starting both at once gives two
        /// independent completions, each on its own event.
        /// </summary>
        public void FetchLocationsWithBoundariesAsync(int CompanyId, Pelratia.AdvancedServices.Core.GeofenceType type, object userState) {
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
                        CompanyId,
                        type}, this.onEndFetchLocationsWithBoundariesDelegate, this.onFetchLocationsWithBoundariesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a single Location object to the channel for saving.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocation(Pelratia.AdvancedServices.Geofencing.Location location, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocation(location, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and returns the string reply, or throws on a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveLocation(System.IAsyncResult result) {
            return base.Channel.EndSaveLocation(result);
        }
        
        /// <summary>
        /// Reads the Location from index 0 with a reference cast, so null is forwarded unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.Location location = ((Pelratia.AdvancedServices.Geofencing.Location)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocation(location, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply for the completed event.
        /// </summary>
        private object[] OnEndSaveLocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the results to SaveLocationCompletedEventArgs for SaveLocationCompleted
        /// subscribers.
        /// </summary>
        private void OnSaveLocationCompleted(object state) {
            if ((this.SaveLocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveLocationCompleted(this, new SaveLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void SaveLocationAsync(Pelratia.AdvancedServices.Geofencing.Location location) {
            this.SaveLocationAsync(location, null);
        }
        
        /// <summary>
        /// Saves one location per call. SaveLocationsAsync sends a whole collection in a single
        /// request instead.
        /// </summary>
        public void SaveLocationAsync(Pelratia.AdvancedServices.Geofencing.Location location, object userState) {
            if ((this.onBeginSaveLocationDelegate == null)) {
                this.onBeginSaveLocationDelegate = new BeginOperationDelegate(this.OnBeginSaveLocation);
            }
            if ((this.onEndSaveLocationDelegate == null)) {
                this.onEndSaveLocationDelegate = new EndOperationDelegate(this.OnEndSaveLocation);
            }
            if ((this.onSaveLocationCompletedDelegate == null)) {
                this.onSaveLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLocationDelegate, new object[] {
                        location}, this.onEndSaveLocationDelegate, this.onSaveLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the whole ObservableCollection of locations in one request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocations(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocations(locations, callback, asyncState);
        }
        
        /// <summary>
        /// A void End that still has to be called to complete the call and surface any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveLocations(System.IAsyncResult result) {
            base.Channel.EndSaveLocations(result);
        }
        
        /// <summary>
        /// Casts index 0 back to ObservableCollection&lt;Location&gt;. The exact generic type must
        /// match, and SaveLocationsAsync ensures this through its parameter type.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location>)(inValues[0]));
            return ((IDataService)(this)).BeginSaveLocations(locations, callback, asyncState);
        }
        
        /// <summary>
        /// A void operation: it returns null as the results, so SaveLocationsCompleted carries
        /// plain AsyncCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveLocations(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveLocations(result);
            return null;
        }
        
        /// <summary>
        /// Raises SaveLocationsCompleted only when a handler is attached.
        /// </summary>
        private void OnSaveLocationsCompleted(object state) {
            if ((this.SaveLocationsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are forwarded, because there are no results
                // to pass on.
                this.SaveLocationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the userState overload, with a null token.
        /// </summary>
        public void SaveLocationsAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations) {
            this.SaveLocationsAsync(locations, null);
        }
        
        /// <summary>
        /// Packs the collection as the single element at index 0.
        /// </summary>
        public void SaveLocationsAsync(System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, object userState) {
            if ((this.onBeginSaveLocationsDelegate == null)) {
                this.onBeginSaveLocationsDelegate = new BeginOperationDelegate(this.OnBeginSaveLocations);
            }
            if ((this.onEndSaveLocationsDelegate == null)) {
                this.onEndSaveLocationsDelegate = new EndOperationDelegate(this.OnEndSaveLocations);
            }
            if ((this.onSaveLocationsCompletedDelegate == null)) {
                this.onSaveLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveLocationsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveLocationsDelegate, new object[] {
                        locations}, this.onEndSaveLocationsDelegate, this.onSaveLocationsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends a Location together with a company id. Unlike the other operations here, the
        /// Location comes first and the company id second.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveLocationNotificationsAndCategories(Pelratia.AdvancedServices.Geofencing.Location location, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveLocationNotificationsAndCategories(location, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Void completion: it returns nothing but still surfaces any fault as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveLocationNotificationsAndCategories(System.IAsyncResult result) {
            base.Channel.EndSaveLocationNotificationsAndCategories(result);
        }
        
        /// <summary>
        /// The Location is at index 0 and the int company id at index 1, the reverse of the
        /// operations that lead with a company id. Any array built for this adapter must follow
        /// this order, or the int unboxing throws.
        /// </summary>
        private System.IAsyncResult OnBeginSaveLocationNotificationsAndCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.Location location = ((Pelratia.AdvancedServices.Geofencing.Location)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginSaveLocationNotificationsAndCategories(location, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns null, which tells InvokeAsync that the operation produced
        /// no results.
        /// </summary>
        private object[] OnEndSaveLocationNotificationsAndCategories(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveLocationNotificationsAndCategories(result);
            return null;
        }
    }
}
