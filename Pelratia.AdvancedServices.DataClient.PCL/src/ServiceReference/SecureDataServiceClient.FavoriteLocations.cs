/*
 * Wraps the favorite-location and favorite-location-group service operations, plus the deletion of
 * a tracker box command template, in the event-based asynchronous pattern built on the channel's
 * Begin/End pairs. A public ...Async call creates three delegates once, packs its arguments into
 * an object array and hands everything to ClientBase.InvokeAsync. InvokeAsync starts the call
 * through an OnBegin adapter, which unpacks the array by position and calls the explicit Begin
 * member that forwards to base.Channel. When the call finishes, an OnEnd adapter calls the
 * matching End and wraps any return value in an array. An OnCompleted callback then raises the
 * ...Completed event, if anyone subscribed, with results, error, cancellation flag and user state.
 * The cached delegate fields are the only state kept between calls, and each argument array's
 * order must match the indexes its OnBegin adapter reads.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.TrackerConfiguration;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : ClientBase<ISecureDataService>, ISecureDataService
    {
        /// <summary>
        /// Starts deleting a command template without blocking; the outcome arrives later through
        /// the callback in the completed-delegate field, and userState is handed back unchanged so
        /// the caller can match the completion to this request. The three delegate fields are
        /// filled on the first call and reused after that.
        /// </summary>
        public void DeleteTracerBoxCommandTemplateAsync(int companyId, TrackerBoxCommandTemplate trackerBoxCommandTemplate, object userState)
        {
            // Each delegate is built only while its field is still null, so repeated calls reuse
            // one instance instead of allocating three new delegates per request.
            if ((this.onBeginDeleteTracerBoxCommandTemplateDelegate == null))
            {
                this.onBeginDeleteTracerBoxCommandTemplateDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteTracerBoxCommandTemplate);
            }
            if ((this.onEndDeleteTracerBoxCommandTemplateDelegate == null))
            {
                this.onEndDeleteTracerBoxCommandTemplateDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteTracerBoxCommandTemplate);
            }
            if ((this.onDeleteTracerBoxCommandTemplateCompletedDelegate == null))
            {
                this.onDeleteTracerBoxCommandTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTracerBoxCommandTemplateCompleted);
            }
            // Arguments go into the array in the order companyId, trackerBoxCommandTemplate; the
            // begin adapter bound above reads them back by these positions, so both places must
            // keep the same order.
            this.InvokeAsync(this.onBeginDeleteTracerBoxCommandTemplateDelegate, new object[] {
                        companyId,
                        trackerBoxCommandTemplate}, this.onEndDeleteTracerBoxCommandTemplateDelegate, this.onDeleteTracerBoxCommandTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards straight to the channel proxy. EditorBrowsable
        /// Advanced keeps it out of the default IntelliSense list, so callers see the ...Async
        /// methods first. OnBeginFetchFavoriteLocationCollection reaches it through a cast to the
        /// interface.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFavoriteLocationCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchFavoriteLocationCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. The channel returns
        /// the collection as a string, and a failed call is reported when this End is called.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFavoriteLocationCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchFavoriteLocationCollection(result);
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature that InvokeAsync calls. It unpacks the
        /// single argument and starts the call. The cast to ISecureDataService is needed because
        /// Begin is an explicit interface member and cannot be called on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchFavoriteLocationCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxes the companyId that FetchFavoriteLocationCollectionAsync placed at index 0;
            // any other boxed type at that index would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchFavoriteLocationCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate signature. InvokeAsync stores the returned array
        /// as Results in the completion args, so the string result travels at index 0.
        /// </summary>
        private object[] OnEndFetchFavoriteLocationCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchFavoriteLocationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the call finishes, through
        /// the synchronization context captured when the call started. With no handler attached,
        /// the result and any error are dropped without notice.
        /// </summary>
        private void OnFetchFavoriteLocationCollectionCompleted(object state)
        {
            if ((this.FetchFavoriteLocationCollectionCompleted != null))
            {
                // state is the InvokeAsyncCompletedEventArgs that ClientBase hands to this
                // callback, so a direct cast is enough.
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the Results array from OnEndFetchFavoriteLocationCollection unchanged,
                // together with the error, cancellation flag and the caller's userState.
                this.FetchFavoriteLocationCollectionCompleted(this, new FetchFavoriteLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. To tell overlapping fetches apart,
        /// callers need the overload that takes a userState.
        /// </summary>
        public void FetchFavoriteLocationCollectionAsync(int companyId)
        {
            this.FetchFavoriteLocationCollectionAsync(companyId, null);
        }

        public void FetchFavoriteLocationCollectionAsync(int companyId, object userState)
        {
            // Lazy creation as in DeleteTracerBoxCommandTemplateAsync: the begin, end and
            // completed delegates are built once per client instance and then reused.
            if ((this.onBeginFetchFavoriteLocationCollectionDelegate == null))
            {
                this.onBeginFetchFavoriteLocationCollectionDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFavoriteLocationCollection);
            }
            if ((this.onEndFetchFavoriteLocationCollectionDelegate == null))
            {
                this.onEndFetchFavoriteLocationCollectionDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFavoriteLocationCollection);
            }
            if ((this.onFetchFavoriteLocationCollectionCompletedDelegate == null))
            {
                this.onFetchFavoriteLocationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFavoriteLocationCollectionCompleted);
            }
            // Example: FetchFavoriteLocationCollectionAsync(7, token) sends inValues {7}.
            // OnBeginFetchFavoriteLocationCollection reads 7 back from index 0, and
            // FetchFavoriteLocationCollectionCompleted later receives token as its UserState.
            this.InvokeAsync(this.onBeginFetchFavoriteLocationCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchFavoriteLocationCollectionDelegate, this.onFetchFavoriteLocationCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a single-location fetch, keyed by company and long id, to the channel. It is
        /// called through the interface cast in OnBeginFetchFavoriteLocation.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFavoriteLocation(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchFavoriteLocation(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the single-location fetch and returns the location as a string. It needs the
        /// IAsyncResult from the matching Begin call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFavoriteLocation(System.IAsyncResult result)
        {
            return base.Channel.EndFetchFavoriteLocation(result);
        }
        
        /// <summary>
        /// Unpacks two positional arguments, companyId at index 0 and id at index 1, then starts
        /// the call through the explicit interface member.
        /// </summary>
        private System.IAsyncResult OnBeginFetchFavoriteLocation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing requires the exact type. FetchFavoriteLocationAsync boxes id as long, so
            // the (long) cast works; a boxed int at this index would throw InvalidCastException
            // even though int converts to long.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchFavoriteLocation(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array, which becomes Results in the completion
        /// args.
        /// </summary>
        private object[] OnEndFetchFavoriteLocation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchFavoriteLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchFavoriteLocationCompleted only when a handler is attached; otherwise the
        /// completion is ignored.
        /// </summary>
        private void OnFetchFavoriteLocationCompleted(object state)
        {
            if ((this.FetchFavoriteLocationCompleted != null))
            {
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFavoriteLocationCompleted(this, new FetchFavoriteLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null on to the full overload.
        /// </summary>
        public void FetchFavoriteLocationAsync(int companyId, long id)
        {
            this.FetchFavoriteLocationAsync(companyId, id, null);
        }
        
        public void FetchFavoriteLocationAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchFavoriteLocationDelegate == null))
            {
                this.onBeginFetchFavoriteLocationDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFavoriteLocation);
            }
            if ((this.onEndFetchFavoriteLocationDelegate == null))
            {
                this.onEndFetchFavoriteLocationDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFavoriteLocation);
            }
            if ((this.onFetchFavoriteLocationCompletedDelegate == null))
            {
                this.onFetchFavoriteLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFavoriteLocationCompleted);
            }
            // Example: FetchFavoriteLocationAsync(7, 42) boxes 7 as int and 42 as long because of
            // the parameter types, which matches the casts in OnBeginFetchFavoriteLocation.
            this.InvokeAsync(this.onBeginFetchFavoriteLocationDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchFavoriteLocationDelegate, this.onFetchFavoriteLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save of a FavoriteLocation instance to the channel; the instance is passed
        /// as given.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveFavoriteLocation(int companyId, FavoriteLocation instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFavoriteLocation(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and returns the service's string answer, which is handed on to
        /// SaveFavoriteLocationCompleted through Results.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveFavoriteLocation(System.IAsyncResult result)
        {
            return base.Channel.EndSaveFavoriteLocation(result);
        }
        
        private System.IAsyncResult OnBeginSaveFavoriteLocation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // The cast succeeds for a FavoriteLocation or a null reference, so a null instance
            // reaches the channel without a check here.
            FavoriteLocation instance = ((FavoriteLocation)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveFavoriteLocation(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result at index 0 of the Results array.
        /// </summary>
        private object[] OnEndSaveFavoriteLocation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveFavoriteLocation(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveFavoriteLocationCompletedEventArgs from the generic completion args; nothing
        /// happens if no handler is attached.
        /// </summary>
        private void OnSaveFavoriteLocationCompleted(object state)
        {
            if ((this.SaveFavoriteLocationCompleted != null))
            {
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFavoriteLocationCompleted(this, new SaveFavoriteLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts a save with no user state; the completion event reports null as UserState.
        /// </summary>
        public void SaveFavoriteLocationAsync(int companyId, FavoriteLocation instance)
        {
            this.SaveFavoriteLocationAsync(companyId, instance, null);
        }
        
        public void SaveFavoriteLocationAsync(int companyId, FavoriteLocation instance, object userState)
        {
            if ((this.onBeginSaveFavoriteLocationDelegate == null))
            {
                this.onBeginSaveFavoriteLocationDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveFavoriteLocation);
            }
            if ((this.onEndSaveFavoriteLocationDelegate == null))
            {
                this.onEndSaveFavoriteLocationDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveFavoriteLocation);
            }
            if ((this.onSaveFavoriteLocationCompletedDelegate == null))
            {
                this.onSaveFavoriteLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFavoriteLocationCompleted);
            }
            // The array order companyId, instance must match the indexes read by
            // OnBeginSaveFavoriteLocation.
            this.InvokeAsync(this.onBeginSaveFavoriteLocationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveFavoriteLocationDelegate, this.onSaveFavoriteLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the deletion of a FavoriteLocation instance to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteFavoriteLocation(int companyId, FavoriteLocation instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFavoriteLocation(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation has no return value; End only finishes the call and reports a
        /// failure if there was one.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteFavoriteLocation(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFavoriteLocation(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFavoriteLocation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 holds the instance placed there by DeleteFavoriteLocationAsync; the order
            // must match that array.
            FavoriteLocation instance = ((FavoriteLocation)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteFavoriteLocation(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End so that the call is completed and any failure is raised, even though there is
        /// nothing to return.
        /// </summary>
        private object[] OnEndDeleteFavoriteLocation(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteFavoriteLocation(result);
            // Returns null as Results because there is no value; OnDeleteFavoriteLocationCompleted
            // never reads Results.
            return null;
        }
        
        private void OnDeleteFavoriteLocationCompleted(object state)
        {
            if ((this.DeleteFavoriteLocationCompleted != null))
            {
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs because a delete has no result to carry,
                // only error, cancellation flag and user state.
                this.DeleteFavoriteLocationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null on to the full overload.
        /// </summary>
        public void DeleteFavoriteLocationAsync(int companyId, FavoriteLocation instance)
        {
            this.DeleteFavoriteLocationAsync(companyId, instance, null);
        }
        
        public void DeleteFavoriteLocationAsync(int companyId, FavoriteLocation instance, object userState)
        {
            if ((this.onBeginDeleteFavoriteLocationDelegate == null))
            {
                this.onBeginDeleteFavoriteLocationDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteFavoriteLocation);
            }
            if ((this.onEndDeleteFavoriteLocationDelegate == null))
            {
                this.onEndDeleteFavoriteLocationDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteFavoriteLocation);
            }
            if ((this.onDeleteFavoriteLocationCompletedDelegate == null))
            {
                this.onDeleteFavoriteLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFavoriteLocationCompleted);
            }
            // Packs companyId and instance in the order read by OnBeginDeleteFavoriteLocation and
            // starts the call.
            this.InvokeAsync(this.onBeginDeleteFavoriteLocationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteFavoriteLocationDelegate, this.onDeleteFavoriteLocationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the fetch of all favorite-location groups for a company to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFavoriteLocationGroupCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchFavoriteLocationGroupCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group-collection fetch and returns it as a string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFavoriteLocationGroupCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchFavoriteLocationGroupCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchFavoriteLocationGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // companyId is the only argument; it is unboxed from index 0 of the array built in
            // FetchFavoriteLocationGroupCollectionAsync.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchFavoriteLocationGroupCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string result at index 0 of Results for the completion event.
        /// </summary>
        private object[] OnEndFetchFavoriteLocationGroupCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchFavoriteLocationGroupCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchFavoriteLocationGroupCollectionCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchFavoriteLocationGroupCollectionCompleted(object state)
        {
            if ((this.FetchFavoriteLocationGroupCollectionCompleted != null))
            {
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFavoriteLocationGroupCollectionCompleted(this, new FetchFavoriteLocationGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null on to the full overload.
        /// </summary>
        public void FetchFavoriteLocationGroupCollectionAsync(int companyId)
        {
            this.FetchFavoriteLocationGroupCollectionAsync(companyId, null);
        }
        
        public void FetchFavoriteLocationGroupCollectionAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchFavoriteLocationGroupCollectionDelegate == null))
            {
                this.onBeginFetchFavoriteLocationGroupCollectionDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFavoriteLocationGroupCollection);
            }
            if ((this.onEndFetchFavoriteLocationGroupCollectionDelegate == null))
            {
                this.onEndFetchFavoriteLocationGroupCollectionDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFavoriteLocationGroupCollection);
            }
            if ((this.onFetchFavoriteLocationGroupCollectionCompletedDelegate == null))
            {
                this.onFetchFavoriteLocationGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFavoriteLocationGroupCollectionCompleted);
            }
            // A one-element array holding companyId is enough here, because the begin adapter
            // reads only index 0.
            this.InvokeAsync(this.onBeginFetchFavoriteLocationGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchFavoriteLocationGroupCollectionDelegate, this.onFetchFavoriteLocationGroupCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the fetch of one favorite-location group, keyed by company and long id, to the
        /// channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFavoriteLocationGroup(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchFavoriteLocationGroup(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the single-group fetch and returns it as a string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFavoriteLocationGroup(System.IAsyncResult result)
        {
            return base.Channel.EndFetchFavoriteLocationGroup(result);
        }
        
        private System.IAsyncResult OnBeginFetchFavoriteLocationGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // As in OnBeginFetchFavoriteLocation, id must be boxed as long for this unbox to
            // succeed; FetchFavoriteLocationGroupAsync guarantees this through its parameter type.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchFavoriteLocationGroup(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the group string result at index 0 of Results.
        /// </summary>
        private object[] OnEndFetchFavoriteLocationGroup(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchFavoriteLocationGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchFavoriteLocationGroupCompleted only when a handler is attached.
        /// </summary>
        private void OnFetchFavoriteLocationGroupCompleted(object state)
        {
            if ((this.FetchFavoriteLocationGroupCompleted != null))
            {
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFavoriteLocationGroupCompleted(this, new FetchFavoriteLocationGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null on to the full overload.
        /// </summary>
        public void FetchFavoriteLocationGroupAsync(int companyId, long id)
        {
            this.FetchFavoriteLocationGroupAsync(companyId, id, null);
        }
        
        public void FetchFavoriteLocationGroupAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchFavoriteLocationGroupDelegate == null))
            {
                this.onBeginFetchFavoriteLocationGroupDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFavoriteLocationGroup);
            }
            if ((this.onEndFetchFavoriteLocationGroupDelegate == null))
            {
                this.onEndFetchFavoriteLocationGroupDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFavoriteLocationGroup);
            }
            if ((this.onFetchFavoriteLocationGroupCompletedDelegate == null))
            {
                this.onFetchFavoriteLocationGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFavoriteLocationGroupCompleted);
            }
            // Example: FetchFavoriteLocationGroupAsync(3, 5) sends {3, 5L}, which
            // OnBeginFetchFavoriteLocationGroup reads back as companyId 3 and id 5.
            this.InvokeAsync(this.onBeginFetchFavoriteLocationGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchFavoriteLocationGroupDelegate, this.onFetchFavoriteLocationGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save of a FavoriteLocationGroup instance to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveFavoriteLocationGroup(int companyId, FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveFavoriteLocationGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the group save and returns the service's string answer.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveFavoriteLocationGroup(System.IAsyncResult result)
        {
            return base.Channel.EndSaveFavoriteLocationGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveFavoriteLocationGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 holds the group instance from SaveFavoriteLocationGroupAsync; a null
            // instance casts without error and is sent on.
            FavoriteLocationGroup instance = ((FavoriteLocationGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveFavoriteLocationGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the save result at index 0 of Results.
        /// </summary>
        private object[] OnEndSaveFavoriteLocationGroup(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveFavoriteLocationGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveFavoriteLocationGroupCompleted only when a handler is attached.
        /// </summary>
        private void OnSaveFavoriteLocationGroupCompleted(object state)
        {
            if ((this.SaveFavoriteLocationGroupCompleted != null))
            {
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveFavoriteLocationGroupCompleted(this, new SaveFavoriteLocationGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null on to the full overload.
        /// </summary>
        public void SaveFavoriteLocationGroupAsync(int companyId, FavoriteLocationGroup instance)
        {
            this.SaveFavoriteLocationGroupAsync(companyId, instance, null);
        }
        
        public void SaveFavoriteLocationGroupAsync(int companyId, FavoriteLocationGroup instance, object userState)
        {
            if ((this.onBeginSaveFavoriteLocationGroupDelegate == null))
            {
                this.onBeginSaveFavoriteLocationGroupDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveFavoriteLocationGroup);
            }
            if ((this.onEndSaveFavoriteLocationGroupDelegate == null))
            {
                this.onEndSaveFavoriteLocationGroupDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveFavoriteLocationGroup);
            }
            if ((this.onSaveFavoriteLocationGroupCompletedDelegate == null))
            {
                this.onSaveFavoriteLocationGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFavoriteLocationGroupCompleted);
            }
            // The array order companyId, instance must match the indexes read by
            // OnBeginSaveFavoriteLocationGroup.
            this.InvokeAsync(this.onBeginSaveFavoriteLocationGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveFavoriteLocationGroupDelegate, this.onSaveFavoriteLocationGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the deletion of a FavoriteLocationGroup instance to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteFavoriteLocationGroup(int companyId, FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteFavoriteLocationGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing; End only finishes the call and reports a failure if there was one.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteFavoriteLocationGroup(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFavoriteLocationGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeleteFavoriteLocationGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Reads the group instance from index 1, where DeleteFavoriteLocationGroupAsync put
            // it.
            FavoriteLocationGroup instance = ((FavoriteLocationGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteFavoriteLocationGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// End is still called so the asynchronous call is completed and any failure reaches the
        /// completion args as Error.
        /// </summary>
        private object[] OnEndDeleteFavoriteLocationGroup(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteFavoriteLocationGroup(result);
            // Returns null as Results because a delete has no value; the completion handler does
            // not read Results.
            return null;
        }
        
        private void OnDeleteFavoriteLocationGroupCompleted(object state)
        {
            if ((this.DeleteFavoriteLocationGroupCompleted != null))
            {
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, since the delete has no result to carry.
                this.DeleteFavoriteLocationGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null on to the full overload.
        /// </summary>
        public void DeleteFavoriteLocationGroupAsync(int companyId, FavoriteLocationGroup instance)
        {
            this.DeleteFavoriteLocationGroupAsync(companyId, instance, null);
        }
        
        public void DeleteFavoriteLocationGroupAsync(int companyId, FavoriteLocationGroup instance, object userState)
        {
            if ((this.onBeginDeleteFavoriteLocationGroupDelegate == null))
            {
                this.onBeginDeleteFavoriteLocationGroupDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteFavoriteLocationGroup);
            }
            if ((this.onEndDeleteFavoriteLocationGroupDelegate == null))
            {
                this.onEndDeleteFavoriteLocationGroupDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteFavoriteLocationGroup);
            }
            if ((this.onDeleteFavoriteLocationGroupCompletedDelegate == null))
            {
                this.onDeleteFavoriteLocationGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFavoriteLocationGroupCompleted);
            }
            // Packs companyId and instance in the order read by OnBeginDeleteFavoriteLocationGroup
            // and starts the call.
            this.InvokeAsync(this.onBeginDeleteFavoriteLocationGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteFavoriteLocationGroupDelegate, this.onDeleteFavoriteLocationGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a yes-or-no check for a FavoriteLocationGroup instance to the channel; it is a
        /// separate call from the delete itself.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletionAllowedFavoriteLocationGroup(int companyId, FavoriteLocationGroup instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeletionAllowedFavoriteLocationGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the check and returns the service's bool answer.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndDeletionAllowedFavoriteLocationGroup(System.IAsyncResult result)
        {
            return base.Channel.EndDeletionAllowedFavoriteLocationGroup(result);
        }
        
        private System.IAsyncResult OnBeginDeletionAllowedFavoriteLocationGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Reads the group instance from index 1 of the array built in
            // DeletionAllowedFavoriteLocationGroupAsync.
            FavoriteLocationGroup instance = ((FavoriteLocationGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletionAllowedFavoriteLocationGroup(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into Results at index 0, so the completion args receive it as an object.
        /// </summary>
        private object[] OnEndDeletionAllowedFavoriteLocationGroup(System.IAsyncResult result)
        {
            // Example: when the service answers false, Results becomes {false}.
            bool retVal = ((ISecureDataService)(this)).EndDeletionAllowedFavoriteLocationGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeletionAllowedFavoriteLocationGroupCompleted only when a handler is attached;
        /// otherwise the answer is discarded.
        /// </summary>
        private void OnDeletionAllowedFavoriteLocationGroupCompleted(object state)
        {
            if ((this.DeletionAllowedFavoriteLocationGroupCompleted != null))
            {
                ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Hands the Results array holding the boxed bool to
                // DeletionAllowedFavoriteLocationGroupCompletedEventArgs, along with error,
                // cancellation flag and user state.
                this.DeletionAllowedFavoriteLocationGroupCompleted(this, new DeletionAllowedFavoriteLocationGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without userState; it passes null on to the full overload.
        /// </summary>
        public void DeletionAllowedFavoriteLocationGroupAsync(int companyId, FavoriteLocationGroup instance)
        {
            this.DeletionAllowedFavoriteLocationGroupAsync(companyId, instance, null);
        }
        
        public void DeletionAllowedFavoriteLocationGroupAsync(int companyId, FavoriteLocationGroup instance, object userState)
        {
            // The delegates are created on the first call and cached in their fields, as for the
            // other operations.
            if ((this.onBeginDeletionAllowedFavoriteLocationGroupDelegate == null))
            {
                this.onBeginDeletionAllowedFavoriteLocationGroupDelegate = new ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletionAllowedFavoriteLocationGroup);
            }
            if ((this.onEndDeletionAllowedFavoriteLocationGroupDelegate == null))
            {
                this.onEndDeletionAllowedFavoriteLocationGroupDelegate = new ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletionAllowedFavoriteLocationGroup);
            }
            if ((this.onDeletionAllowedFavoriteLocationGroupCompletedDelegate == null))
            {
                this.onDeletionAllowedFavoriteLocationGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletionAllowedFavoriteLocationGroupCompleted);
            }
            // The array order companyId, instance must match the indexes read by
            // OnBeginDeletionAllowedFavoriteLocationGroup.
            this.InvokeAsync(this.onBeginDeletionAllowedFavoriteLocationGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletionAllowedFavoriteLocationGroupDelegate, this.onDeletionAllowedFavoriteLocationGroupCompletedDelegate, userState);
        }
    }
}
