/*
 * Adds event-based asynchronous calls for nine service operations, covering favorite locations,
 * MT2 lookup saved views and manifests, on top of the channel's Begin/End method pairs. For each
 * operation, the public Async method creates three delegates on first use and passes them, with
 * the boxed arguments, to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin helper, which
 * unpacks the object array and calls the explicit IDataService Begin method, which forwards to the
 * channel. When the call completes, the OnEnd helper wraps the End result in an object array. The
 * OnCompleted handler then raises the matching public event with that array, the error, the cancel
 * flag and the caller's user state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// This is the SendOrPostCallback that InvokeAsync posts once the call ends. It runs on the
        /// synchronization context that was current when FetchFavoriteLocationCollectionAsync was
        /// called, so a UI subscriber is called back on its own thread. The state argument is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync builds, which is why the cast below is
        /// made without a type check.
        /// </summary>
        private void OnFetchFavoriteLocationCollectionCompleted(object state) {
            // With no subscriber attached, the result is dropped silently, including any error.
            if ((this.FetchFavoriteLocationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results holds the object array returned by the end delegate. If the End call
                // threw, InvokeAsync catches the exception and puts it in e.Error, and no results
                // array is produced.
                this.FetchFavoriteLocationCollectionCompleted(this, new FetchFavoriteLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state, so the completed event reports UserState as
        /// null.
        /// </summary>
        public void FetchFavoriteLocationCollectionAsync(int companyId) {
            this.FetchFavoriteLocationCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on the first call and kept in a field, so later
        /// calls reuse the same instances instead of allocating new ones.
        /// </summary>
        public void FetchFavoriteLocationCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchFavoriteLocationCollectionDelegate == null)) {
                this.onBeginFetchFavoriteLocationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchFavoriteLocationCollection);
            }
            if ((this.onEndFetchFavoriteLocationCollectionDelegate == null)) {
                this.onEndFetchFavoriteLocationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchFavoriteLocationCollection);
            }
            if ((this.onFetchFavoriteLocationCollectionCompletedDelegate == null)) {
                this.onFetchFavoriteLocationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFavoriteLocationCollectionCompleted);
            }
            // companyId is boxed into a one-element array that the begin delegate receives as
            // inValues. The method returns at once, and the outcome arrives only through the
            // FetchFavoriteLocationCollectionCompleted event.
            base.InvokeAsync(this.onBeginFetchFavoriteLocationCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchFavoriteLocationCollectionDelegate, this.onFetchFavoriteLocationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Follows the same posting path as the collection handler. Here the event args wrap the
        /// one-element array from OnEndFetchFavoriteLocation, whose single entry is the string
        /// result.
        /// </summary>
        private void OnFetchFavoriteLocationCompleted(object state) {
            if ((this.FetchFavoriteLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFavoriteLocationCompleted(this, new FetchFavoriteLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state. Because id is a long, the value boxed into the
        /// argument array is a long.
        /// </summary>
        public void FetchFavoriteLocationAsync(long id) {
            this.FetchFavoriteLocationAsync(id, null);
        }
        
        public void FetchFavoriteLocationAsync(long id, object userState) {
            if ((this.onBeginFetchFavoriteLocationDelegate == null)) {
                this.onBeginFetchFavoriteLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchFavoriteLocation);
            }
            if ((this.onEndFetchFavoriteLocationDelegate == null)) {
                this.onEndFetchFavoriteLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchFavoriteLocation);
            }
            if ((this.onFetchFavoriteLocationCompletedDelegate == null)) {
                this.onFetchFavoriteLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFavoriteLocationCompleted);
            }
            // The long id is boxed at index 0. OnBeginFetchFavoriteLocation unboxes it with a
            // (long) cast, which works only because the boxed type is exactly long: boxing an int
            // such as 42 here would make that cast throw InvalidCastException.
            base.InvokeAsync(this.onBeginFetchFavoriteLocationDelegate, new object[] {
                        id}, this.onEndFetchFavoriteLocationDelegate, this.onFetchFavoriteLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface implementation forwards straight to the channel proxy that
        /// ClientBase exposes. EditorBrowsable Advanced hides it from IntelliSense under default
        /// settings, so callers see the event-based Async method instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchFavoriteLocation(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchFavoriteLocation(id, callback, asyncState);
        }
        
        /// <summary>
        /// It must be given the IAsyncResult returned by the matching Begin call. Any fault or
        /// communication error from the call is rethrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchFavoriteLocation(System.IAsyncResult result) {
            return base.Channel.EndFetchFavoriteLocation(result);
        }
        
        /// <summary>
        /// Matches the BeginOperationDelegate signature. It unpacks inValues by position and calls
        /// through the interface cast, because an explicit interface member cannot be called
        /// directly on this.
        /// </summary>
        private System.IAsyncResult OnBeginFetchFavoriteLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchFavoriteLocation(id, callback, asyncState);
        }
        
        /// <summary>
        /// Matches the EndOperationDelegate signature. InvokeAsync stores the returned array as
        /// e.Results, so the string result sits at index 0.
        /// </summary>
        private object[] OnEndFetchFavoriteLocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchFavoriteLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveFavoriteLocationCompleted on the captured context, passing along results,
        /// error, cancel flag and user state unchanged.
        /// </summary>
        private void OnSaveFavoriteLocationCompleted(object state) {
            if ((this.SaveFavoriteLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFavoriteLocationCompleted(this, new SaveFavoriteLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state to the full overload.
        /// </summary>
        public void SaveFavoriteLocationAsync(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation) {
            this.SaveFavoriteLocationAsync(favoriteLocation, null);
        }
        
        /// <summary>
        /// The same caching of the three delegates as in the fetch methods applies here.
        /// </summary>
        public void SaveFavoriteLocationAsync(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation, object userState) {
            if ((this.onBeginSaveFavoriteLocationDelegate == null)) {
                this.onBeginSaveFavoriteLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveFavoriteLocation);
            }
            if ((this.onEndSaveFavoriteLocationDelegate == null)) {
                this.onEndSaveFavoriteLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveFavoriteLocation);
            }
            if ((this.onSaveFavoriteLocationCompletedDelegate == null)) {
                this.onSaveFavoriteLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFavoriteLocationCompleted);
            }
            // The favoriteLocation reference is stored in the array as is. Nothing here checks it
            // for null before it travels to the channel.
            base.InvokeAsync(this.onBeginSaveFavoriteLocationDelegate, new object[] {
                        favoriteLocation}, this.onEndSaveFavoriteLocationDelegate, this.onSaveFavoriteLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel proxy, which serializes favoriteLocation for the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveFavoriteLocation(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveFavoriteLocation(favoriteLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service sends back for a save. Faults from the save surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveFavoriteLocation(System.IAsyncResult result) {
            return base.Channel.EndSaveFavoriteLocation(result);
        }
        
        /// <summary>
        /// The reference cast from inValues[0] lets null through, so a null favoriteLocation
        /// reaches BeginSaveFavoriteLocation unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFavoriteLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation = ((Pelratia.AdvancedServices.Settings.FavoriteLocation)(inValues[0]));
            return ((IDataService)(this)).BeginSaveFavoriteLocation(favoriteLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result so it can be read from e.Results at index 0.
        /// </summary>
        private object[] OnEndSaveFavoriteLocation(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveFavoriteLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike the other handlers, this one raises a plain AsyncCompletedEventArgs. The delete
        /// operation has no return value, and its end delegate yields no results array.
        /// </summary>
        private void OnDeleteFavoriteLocationCompleted(object state) {
            if ((this.DeleteFavoriteLocationCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteFavoriteLocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state to the full overload.
        /// </summary>
        public void DeleteFavoriteLocationAsync(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation) {
            this.DeleteFavoriteLocationAsync(favoriteLocation, null);
        }
        
        /// <summary>
        /// Only error, cancellation and user state reach the subscriber for this operation.
        /// </summary>
        public void DeleteFavoriteLocationAsync(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation, object userState) {
            if ((this.onBeginDeleteFavoriteLocationDelegate == null)) {
                this.onBeginDeleteFavoriteLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteFavoriteLocation);
            }
            if ((this.onEndDeleteFavoriteLocationDelegate == null)) {
                this.onEndDeleteFavoriteLocationDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteFavoriteLocation);
            }
            if ((this.onDeleteFavoriteLocationCompletedDelegate == null)) {
                this.onDeleteFavoriteLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFavoriteLocationCompleted);
            }
            // favoriteLocation is boxed at index 0. It is a reference type, so the array holds the
            // same object the caller passed in.
            base.InvokeAsync(this.onBeginDeleteFavoriteLocationDelegate, new object[] {
                        favoriteLocation}, this.onEndDeleteFavoriteLocationDelegate, this.onDeleteFavoriteLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the delete request to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteFavoriteLocation(Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteFavoriteLocation(favoriteLocation, callback, asyncState);
        }
        
        /// <summary>
        /// This returns nothing, but it still must be called to finish the call and to surface any
        /// fault from the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteFavoriteLocation(System.IAsyncResult result) {
            base.Channel.EndDeleteFavoriteLocation(result);
        }
        
        /// <summary>
        /// Unpacks the single argument and starts the delete through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFavoriteLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.FavoriteLocation favoriteLocation = ((Pelratia.AdvancedServices.Settings.FavoriteLocation)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteFavoriteLocation(favoriteLocation, callback, asyncState);
        }
        
        /// <summary>
        /// Calls EndDeleteFavoriteLocation so that a fault is thrown here and captured by
        /// InvokeAsync into e.Error.
        /// </summary>
        private object[] OnEndDeleteFavoriteLocation(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteFavoriteLocation(result);
            // Returning null instead of an array is why OnDeleteFavoriteLocationCompleted does not
            // read e.Results.
            return null;
        }
        
        /// <summary>
        /// Raises FetchMT2LookupSavedViewCollectionCompleted, carrying the string result array
        /// through the event args.
        /// </summary>
        private void OnFetchMT2LookupSavedViewCollectionCompleted(object state) {
            if ((this.FetchMT2LookupSavedViewCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMT2LookupSavedViewCollectionCompleted(this, new FetchMT2LookupSavedViewCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state. The operation takes no service arguments.
        /// </summary>
        public void FetchMT2LookupSavedViewCollectionAsync() {
            this.FetchMT2LookupSavedViewCollectionAsync(null);
        }
        
        /// <summary>
        /// Caches the three delegates in the same way as the other Async methods.
        /// </summary>
        public void FetchMT2LookupSavedViewCollectionAsync(object userState) {
            if ((this.onBeginFetchMT2LookupSavedViewCollectionDelegate == null)) {
                this.onBeginFetchMT2LookupSavedViewCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMT2LookupSavedViewCollection);
            }
            if ((this.onEndFetchMT2LookupSavedViewCollectionDelegate == null)) {
                this.onEndFetchMT2LookupSavedViewCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMT2LookupSavedViewCollection);
            }
            if ((this.onFetchMT2LookupSavedViewCollectionCompletedDelegate == null)) {
                this.onFetchMT2LookupSavedViewCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMT2LookupSavedViewCollectionCompleted);
            }
            // The operation has no parameters, so null is passed as the argument array instead of
            // an empty one.
            base.InvokeAsync(this.onBeginFetchMT2LookupSavedViewCollectionDelegate, null, this.onEndFetchMT2LookupSavedViewCollectionDelegate, this.onFetchMT2LookupSavedViewCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards to the channel with only the callback and async state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMT2LookupSavedViewCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMT2LookupSavedViewCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection result as a string. Faults are rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMT2LookupSavedViewCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchMT2LookupSavedViewCollection(result);
        }
        
        /// <summary>
        /// inValues is null for this operation and is never read; indexing into it would throw
        /// NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMT2LookupSavedViewCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchMT2LookupSavedViewCollection(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string so that the completed handler finds it at index 0 of e.Results.
        /// </summary>
        private object[] OnEndFetchMT2LookupSavedViewCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMT2LookupSavedViewCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveMT2LookupSavedViewCompleted with the save result, error, cancel flag and user
        /// state.
        /// </summary>
        private void OnSaveMT2LookupSavedViewCompleted(object state) {
            if ((this.SaveMT2LookupSavedViewCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMT2LookupSavedViewCompleted(this, new SaveMT2LookupSavedViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state to the full overload.
        /// </summary>
        public void SaveMT2LookupSavedViewAsync(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView) {
            this.SaveMT2LookupSavedViewAsync(leedsMT2LookupSavedView, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other operations.
        /// </summary>
        public void SaveMT2LookupSavedViewAsync(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, object userState) {
            if ((this.onBeginSaveMT2LookupSavedViewDelegate == null)) {
                this.onBeginSaveMT2LookupSavedViewDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveMT2LookupSavedView);
            }
            if ((this.onEndSaveMT2LookupSavedViewDelegate == null)) {
                this.onEndSaveMT2LookupSavedViewDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveMT2LookupSavedView);
            }
            if ((this.onSaveMT2LookupSavedViewCompletedDelegate == null)) {
                this.onSaveMT2LookupSavedViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMT2LookupSavedViewCompleted);
            }
            // The saved view object is boxed by reference at index 0, so changes the caller makes
            // to it before the channel serializes it may be sent.
            base.InvokeAsync(this.onBeginSaveMT2LookupSavedViewDelegate, new object[] {
                        leedsMT2LookupSavedView}, this.onEndSaveMT2LookupSavedViewDelegate, this.onSaveMT2LookupSavedViewCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the saved view to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveMT2LookupSavedView(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMT2LookupSavedView(leedsMT2LookupSavedView, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string the service gives for the save.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveMT2LookupSavedView(System.IAsyncResult result) {
            return base.Channel.EndSaveMT2LookupSavedView(result);
        }
        
        /// <summary>
        /// Casts inValues[0] back to LeedsMT2LookupSavedView. A null entry passes this cast
        /// unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMT2LookupSavedView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView = ((Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView)(inValues[0]));
            return ((IDataService)(this)).BeginSaveMT2LookupSavedView(leedsMT2LookupSavedView, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the save result at index 0 of the results array.
        /// </summary>
        private object[] OnEndSaveMT2LookupSavedView(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveMT2LookupSavedView(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Unlike DeleteFavoriteLocation, this delete returns a string, so the handler passes
        /// e.Results into its own event args type instead of the plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnDeleteMT2LookupSavedViewCompleted(object state) {
            if ((this.DeleteMT2LookupSavedViewCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMT2LookupSavedViewCompleted(this, new DeleteMT2LookupSavedViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state to the full overload.
        /// </summary>
        public void DeleteMT2LookupSavedViewAsync(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView) {
            this.DeleteMT2LookupSavedViewAsync(leedsMT2LookupSavedView, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other operations.
        /// </summary>
        public void DeleteMT2LookupSavedViewAsync(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, object userState) {
            if ((this.onBeginDeleteMT2LookupSavedViewDelegate == null)) {
                this.onBeginDeleteMT2LookupSavedViewDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteMT2LookupSavedView);
            }
            if ((this.onEndDeleteMT2LookupSavedViewDelegate == null)) {
                this.onEndDeleteMT2LookupSavedViewDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteMT2LookupSavedView);
            }
            if ((this.onDeleteMT2LookupSavedViewCompletedDelegate == null)) {
                this.onDeleteMT2LookupSavedViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMT2LookupSavedViewCompleted);
            }
            // Passes the saved view at index 0. The completed event later carries the service's
            // string reply.
            base.InvokeAsync(this.onBeginDeleteMT2LookupSavedViewDelegate, new object[] {
                        leedsMT2LookupSavedView}, this.onEndDeleteMT2LookupSavedViewDelegate, this.onDeleteMT2LookupSavedViewCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the delete request to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteMT2LookupSavedView(Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMT2LookupSavedView(leedsMT2LookupSavedView, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike EndDeleteFavoriteLocation, this End method returns a string result, which must be
        /// read to complete the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndDeleteMT2LookupSavedView(System.IAsyncResult result) {
            return base.Channel.EndDeleteMT2LookupSavedView(result);
        }
        
        /// <summary>
        /// Unpacks the saved view from index 0 and starts the delete through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMT2LookupSavedView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView leedsMT2LookupSavedView = ((Pelratia.AdvancedServices.TrackerConfiguration.LeedsMT2LookupSavedView)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteMT2LookupSavedView(leedsMT2LookupSavedView, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete result string so that DeleteMT2LookupSavedViewCompletedEventArgs
        /// receives it in e.Results.
        /// </summary>
        private object[] OnEndDeleteMT2LookupSavedView(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndDeleteMT2LookupSavedView(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ManifestsForDayCompleted on the captured context with the manifest result array.
        /// </summary>
        private void OnManifestsForDayCompleted(object state) {
            if ((this.ManifestsForDayCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ManifestsForDayCompleted(this, new ManifestsForDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This five-argument overload passes a null user state.
        /// </summary>
        public void ManifestsForDayAsync(System.DateTime day, int companyId, long unitId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod) {
            this.ManifestsForDayAsync(day, companyId, unitId, dateRangeMethod, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching. All four query values are passed on to the service
        /// unchanged.
        /// </summary>
        public void ManifestsForDayAsync(System.DateTime day, int companyId, long unitId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, object userState) {
            if ((this.onBeginManifestsForDayDelegate == null)) {
                this.onBeginManifestsForDayDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginManifestsForDay);
            }
            if ((this.onEndManifestsForDayDelegate == null)) {
                this.onEndManifestsForDayDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndManifestsForDay);
            }
            if ((this.onManifestsForDayCompletedDelegate == null)) {
                this.onManifestsForDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnManifestsForDayCompleted);
            }
            // The array order is day, companyId, unitId, dateRangeMethod, and it must match
            // indices 0 to 3 in OnBeginManifestsForDay. Swapping companyId (boxed int) and unitId
            // (boxed long) would make the unboxing casts there throw InvalidCastException.
            base.InvokeAsync(this.onBeginManifestsForDayDelegate, new object[] {
                        day,
                        companyId,
                        unitId,
                        dateRangeMethod}, this.onEndManifestsForDayDelegate, this.onManifestsForDayCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards all four query values plus callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginManifestsForDay(System.DateTime day, int companyId, long unitId, Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginManifestsForDay(day, companyId, unitId, dateRangeMethod, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the manifests for the day as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndManifestsForDay(System.IAsyncResult result) {
            return base.Channel.EndManifestsForDay(result);
        }
        
        /// <summary>
        /// Each cast unboxes to the exact type that was boxed: DateTime at 0, int at 1, long at 2
        /// and the ManifestDateOrder enum at 3.
        /// </summary>
        private System.IAsyncResult OnBeginManifestsForDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime day = ((System.DateTime)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            Pelratia.AdvancedServices.Jobs.ManifestDateOrder dateRangeMethod = ((Pelratia.AdvancedServices.Jobs.ManifestDateOrder)(inValues[3]));
            return ((IDataService)(this)).BeginManifestsForDay(day, companyId, unitId, dateRangeMethod, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the manifest string at index 0 for the completed handler.
        /// </summary>
        private object[] OnEndManifestsForDay(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndManifestsForDay(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ManifestsForLoadCompleted with the result array, error, cancel flag and user
        /// state.
        /// </summary>
        private void OnManifestsForLoadCompleted(object state) {
            if ((this.ManifestsForLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ManifestsForLoadCompleted(this, new ManifestsForLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null user state to the full overload.
        /// </summary>
        public void ManifestsForLoadAsync(int companyId, System.DateTime loadDate, string custRef) {
            this.ManifestsForLoadAsync(companyId, loadDate, custRef, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other operations.
        /// </summary>
        public void ManifestsForLoadAsync(int companyId, System.DateTime loadDate, string custRef, object userState) {
            if ((this.onBeginManifestsForLoadDelegate == null)) {
                this.onBeginManifestsForLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginManifestsForLoad);
            }
            if ((this.onEndManifestsForLoadDelegate == null)) {
                this.onEndManifestsForLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndManifestsForLoad);
            }
            if ((this.onManifestsForLoadCompletedDelegate == null)) {
                this.onManifestsForLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnManifestsForLoadCompleted);
            }
            // The indices are companyId 0, loadDate 1, custRef 2. custRef may be null, and the
            // string cast in OnBeginManifestsForLoad lets that through.
            base.InvokeAsync(this.onBeginManifestsForLoadDelegate, new object[] {
                        companyId,
                        loadDate,
                        custRef}, this.onEndManifestsForLoadDelegate, this.onManifestsForLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards company, load date and customer reference to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginManifestsForLoad(int companyId, System.DateTime loadDate, string custRef, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginManifestsForLoad(companyId, loadDate, custRef, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the manifests for the load as a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndManifestsForLoad(System.IAsyncResult result) {
            return base.Channel.EndManifestsForLoad(result);
        }
        
        /// <summary>
        /// Unboxes int and DateTime by exact type. The string cast succeeds for null as well as for
        /// any string.
        /// </summary>
        private System.IAsyncResult OnBeginManifestsForLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime loadDate = ((System.DateTime)(inValues[1]));
            string custRef = ((string)(inValues[2]));
            return ((IDataService)(this)).BeginManifestsForLoad(companyId, loadDate, custRef, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result string at index 0.
        /// </summary>
        private object[] OnEndManifestsForLoad(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndManifestsForLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchManifestsByLoadIdCompleted with the result array from
        /// OnEndFetchManifestsByLoadId.
        /// </summary>
        private void OnFetchManifestsByLoadIdCompleted(object state) {
            if ((this.FetchManifestsByLoadIdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestsByLoadIdCompleted(this, new FetchManifestsByLoadIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// The parameter order differs from ManifestsForLoadAsync: here loadId comes before
        /// loadDate.
        /// </summary>
        public void FetchManifestsByLoadIdAsync(int companyId, string loadId, System.DateTime loadDate) {
            this.FetchManifestsByLoadIdAsync(companyId, loadId, loadDate, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching as the other operations.
        /// </summary>
        public void FetchManifestsByLoadIdAsync(int companyId, string loadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchManifestsByLoadIdDelegate == null)) {
                this.onBeginFetchManifestsByLoadIdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchManifestsByLoadId);
            }
            if ((this.onEndFetchManifestsByLoadIdDelegate == null)) {
                this.onEndFetchManifestsByLoadIdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchManifestsByLoadId);
            }
            if ((this.onFetchManifestsByLoadIdCompletedDelegate == null)) {
                this.onFetchManifestsByLoadIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchManifestsByLoadIdCompleted);
            }
            // The indices are companyId 0, loadId 1, loadDate 2. The string and the DateTime sit
            // in the opposite order to the ManifestsForLoad array, so reusing that method's
            // unpacking code here would throw InvalidCastException on the DateTime cast.
            base.InvokeAsync(this.onBeginFetchManifestsByLoadIdDelegate, new object[] {
                        companyId,
                        loadId,
                        loadDate}, this.onEndFetchManifestsByLoadIdDelegate, this.onFetchManifestsByLoadIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards company, load id and load date to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchManifestsByLoadId(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestsByLoadId(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the manifests for the load id as a string. Faults are rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchManifestsByLoadId(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestsByLoadId(result);
        }
        
        /// <summary>
        /// The casts must follow the order set in FetchManifestsByLoadIdAsync: int, then string,
        /// then DateTime.
        /// </summary>
        private System.IAsyncResult OnBeginFetchManifestsByLoadId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchManifestsByLoadId(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result string at index 0, where FetchManifestsByLoadIdCompletedEventArgs
        /// receives it through e.Results.
        /// </summary>
        private object[] OnEndFetchManifestsByLoadId(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchManifestsByLoadId(result);
            return new object[] {
                    retVal};
        }
    }
}
