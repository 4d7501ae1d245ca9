/*
 * Exposes vehicle operations of the remote ISecureDataService as event-based asynchronous calls on
 * the client, each built from the same five-part chain. A public XxxAsync method lazily creates
 * three cached delegates and hands them, with its arguments boxed into an object array, to
 * ClientBase.InvokeAsync. InvokeAsync calls the OnBeginXxx delegate, which unboxes the array by
 * position and starts the call through the explicit ISecureDataService.BeginXxx member, which
 * forwards to the proxy Channel. When the call finishes, OnEndXxx collects the reply into an
 * object array, and OnXxxCompleted raises the matching XxxCompleted event with the results, any
 * error, the cancel flag and the caller's userState.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService
    {
        
        /// <summary>
        /// Begin step for the trailer-collection fetch: InvokeAsync passes back the same array that
        /// FetchVehicleTrailorCollectionAsync built, so the positions here must match that array.
        /// For example, FetchVehicleTrailorCollectionAsync(7, 42) builds { 7, 42L }, and these
        /// lines unbox companyId = 7 and userId = 42. Unboxing needs the exact boxed type, so if an
        /// int were stored where a long is read, the cast would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleTrailorCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            // The Begin and End members are explicit interface implementations, so they can only
            // be reached through an ISecureDataService reference and not directly through this.
            return ((ISecureDataService)this).BeginFetchVehicleTrailorCollection(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// End step: InvokeAsync calls this once the channel signals completion. It wraps the
        /// single string reply in a one-element array, which becomes e.Results[0] for the completed
        /// handler. If EndFetchVehicleTrailorCollection throws, InvokeAsync records the exception
        /// as the Error of the completion arguments and does not let it escape to the caller.
        /// </summary>
        private object[] OnEndFetchVehicleTrailorCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndFetchVehicleTrailorCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion step, posted by InvokeAsync through the operation's SynchronizationContext,
        /// so handlers run in the context that was current when FetchVehicleTrailorCollectionAsync
        /// was called, such as a UI thread.
        /// </summary>
        private void OnFetchVehicleTrailorCollectionCompleted(object state)
        {
            // With no subscriber the reply, and any error it carries, is dropped without notice,
            // so subscribe before starting the call.
            if ((this.FetchVehicleTrailorCollectionCompleted != null))
            {
                // The state object InvokeAsync posts is its own InvokeAsyncCompletedEventArgs, so
                // this cast holds as long as the method is only used as the completion callback of
                // InvokeAsync.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific
                // argument type. Check Error before reading the result, because Results may not
                // hold a reply when the call failed.
                this.FetchVehicleTrailorCollectionCompleted(this, new FetchVehicleTrailorCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehicleTrailorCollectionAsync(int companyId, long userId)
        {
            // Convenience overload with a null userState. Callers that start several fetches at
            // once should use the other overload with distinct state objects to tell the
            // completions apart.
            this.FetchVehicleTrailorCollectionAsync(companyId, userId, null);
        }
        
        /// <remarks/>
        public void FetchVehicleTrailorCollectionAsync(int companyId, long userId, object userState)
        {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse the same instances. If two first calls race, each may create its own instance,
            // but all of them bind the same methods.
            if ((this.onBeginFetchVehicleTrailorCollectionDelegate == null))
            {
                this.onBeginFetchVehicleTrailorCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleTrailorCollection);
            }
            if ((this.onEndFetchVehicleTrailorCollectionDelegate == null))
            {
                this.onEndFetchVehicleTrailorCollectionDelegate = new EndOperationDelegate(this.OnEndFetchVehicleTrailorCollection);
            }
            if ((this.onFetchVehicleTrailorCollectionCompletedDelegate == null))
            {
                this.onFetchVehicleTrailorCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleTrailorCollectionCompleted);
            }
            // The order of the array must match the indices OnBeginFetchVehicleTrailorCollection
            // reads: companyId at 0, userId at 1. The userState travels alongside, outside the
            // array, and comes back as e.UserState.
            base.InvokeAsync(this.onBeginFetchVehicleTrailorCollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehicleTrailorCollectionDelegate, this.onFetchVehicleTrailorCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the Begin half of the PDA-collection fetch that takes only a
        /// company id; it passes the call straight to the proxy Channel. EditorBrowsable(Advanced)
        /// hides it from ordinary code completion, steering callers to the Async method and event
        /// instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehiclePDACollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehiclePDACollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// End half: it returns the string reply from the Channel, and any fault the channel
        /// reports for the call surfaces as an exception here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchVehiclePDACollectionWithoutRestrictedAccess(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehiclePDACollectionWithoutRestrictedAccess(result);
        }
        
        /// <summary>
        /// Single-argument variant: the array built by
        /// FetchVehiclePDACollectionWithoutRestrictedAccessAsync holds only the boxed companyId, at
        /// index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehiclePDACollectionWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)this).BeginFetchVehiclePDACollectionWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string reply as the only element of the results array. InvokeAsync stores the
        /// array as e.Results for the completed handler.
        /// </summary>
        private object[] OnEndFetchVehiclePDACollectionWithoutRestrictedAccess(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndFetchVehiclePDACollectionWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchVehiclePDACollectionWithoutRestrictedAccessCompleted through the captured
        /// synchronization context, or does nothing if it has no subscriber.
        /// </summary>
        private void OnFetchVehiclePDACollectionWithoutRestrictedAccessCompleted(object state)
        {
            if ((this.FetchVehiclePDACollectionWithoutRestrictedAccessCompleted != null))
            {
                // The cast relies on this method being registered only as the InvokeAsync
                // completion callback below.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclePDACollectionWithoutRestrictedAccessCompleted(this, new FetchVehiclePDACollectionWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehiclePDACollectionWithoutRestrictedAccessAsync(int companyId)
        {
            // Starts the call with no userState, so e.UserState is null in the completed handler.
            this.FetchVehiclePDACollectionWithoutRestrictedAccessAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchVehiclePDACollectionWithoutRestrictedAccessAsync(int companyId, object userState)
        {
            // Lazily caches the Begin, End and completion delegates for this operation, in the
            // same way as the other operations in this class.
            if ((this.onBeginFetchVehiclePDACollectionWithoutRestrictedAccessDelegate == null))
            {
                this.onBeginFetchVehiclePDACollectionWithoutRestrictedAccessDelegate = new BeginOperationDelegate(this.OnBeginFetchVehiclePDACollectionWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehiclePDACollectionWithoutRestrictedAccessDelegate == null))
            {
                this.onEndFetchVehiclePDACollectionWithoutRestrictedAccessDelegate = new EndOperationDelegate(this.OnEndFetchVehiclePDACollectionWithoutRestrictedAccess);
            }
            if ((this.onFetchVehiclePDACollectionWithoutRestrictedAccessCompletedDelegate == null))
            {
                this.onFetchVehiclePDACollectionWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclePDACollectionWithoutRestrictedAccessCompleted);
            }
            // One-element argument array; adding a parameter means updating this array and the
            // index reads in OnBeginFetchVehiclePDACollectionWithoutRestrictedAccess together.
            base.InvokeAsync(this.onBeginFetchVehiclePDACollectionWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehiclePDACollectionWithoutRestrictedAccessDelegate, this.onFetchVehiclePDACollectionWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the PDA-collection fetch that also takes a userId; it forwards both
        /// ids to the Channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehiclePDACollection(int companyId, long userId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehiclePDACollection(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for a call started by the matching Begin. The IAsyncResult must
        /// be the one that Begin returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchVehiclePDACollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehiclePDACollection(result);
        }
        
        /// <summary>
        /// Reads companyId from index 0 and userId from index 1. For example, { 3, 1001L } gives
        /// companyId 3 and userId 1001.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehiclePDACollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)this).BeginFetchVehiclePDACollection(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply so that e.Results[0] in FetchVehiclePDACollectionCompleted holds the
        /// returned string.
        /// </summary>
        private object[] OnEndFetchVehiclePDACollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndFetchVehiclePDACollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion for the user-scoped PDA fetch; it forwards the InvokeAsync outcome to
        /// FetchVehiclePDACollectionCompleted when that event has handlers.
        /// </summary>
        private void OnFetchVehiclePDACollectionCompleted(object state)
        {
            if ((this.FetchVehiclePDACollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclePDACollectionCompleted(this, new FetchVehiclePDACollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehiclePDACollectionAsync(int companyId, long userId)
        {
            // Overload that passes a null userState.
            this.FetchVehiclePDACollectionAsync(companyId, userId, null);
        }
        
        /// <remarks/>
        public void FetchVehiclePDACollectionAsync(int companyId, long userId, object userState)
        {
            // Caches the three delegates on first use so that repeated calls reuse them.
            if ((this.onBeginFetchVehiclePDACollectionDelegate == null))
            {
                this.onBeginFetchVehiclePDACollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchVehiclePDACollection);
            }
            if ((this.onEndFetchVehiclePDACollectionDelegate == null))
            {
                this.onEndFetchVehiclePDACollectionDelegate = new EndOperationDelegate(this.OnEndFetchVehiclePDACollection);
            }
            if ((this.onFetchVehiclePDACollectionCompletedDelegate == null))
            {
                this.onFetchVehiclePDACollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclePDACollectionCompleted);
            }
            // The argument order companyId, then userId, is the order
            // OnBeginFetchVehiclePDACollection unboxes, and the userId must be boxed as a long.
            base.InvokeAsync(this.onBeginFetchVehiclePDACollectionDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchVehiclePDACollectionDelegate, this.onFetchVehiclePDACollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for saving a single vehicle; the Vehicle instance is passed through to
        /// the Channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveVehicle(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveVehicle(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a string reply, which reaches SaveVehicleCompleted as the only element
        /// of e.Results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveVehicle(System.IAsyncResult result)
        {
            return base.Channel.EndSaveVehicle(result);
        }
        
        /// <summary>
        /// Takes companyId from index 0 and the Vehicle from index 1. SaveVehicleAsync stores them
        /// in that order.
        /// </summary>
        private System.IAsyncResult OnBeginSaveVehicle(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.Vehicle instance = ((Pelratia.AdvancedServices.Vehicles.Vehicle)(inValues[1]));
            return ((ISecureDataService)this).BeginSaveVehicle(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Places the save reply in a one-element results array. An exception from EndSaveVehicle
        /// becomes e.Error instead.
        /// </summary>
        private object[] OnEndSaveVehicle(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndSaveVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveVehicleCompleted in the caller's synchronization context; with no handler,
        /// the outcome of the save is not reported to anyone.
        /// </summary>
        private void OnSaveVehicleCompleted(object state)
        {
            if ((this.SaveVehicleCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehicleCompleted(this, new SaveVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveVehicleAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance)
        {
            // Starts a save with no userState.
            this.SaveVehicleAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void SaveVehicleAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance, object userState)
        {
            // Lazily creates and caches the save delegates.
            if ((this.onBeginSaveVehicleDelegate == null))
            {
                this.onBeginSaveVehicleDelegate = new BeginOperationDelegate(this.OnBeginSaveVehicle);
            }
            if ((this.onEndSaveVehicleDelegate == null))
            {
                this.onEndSaveVehicleDelegate = new EndOperationDelegate(this.OnEndSaveVehicle);
            }
            if ((this.onSaveVehicleCompletedDelegate == null))
            {
                this.onSaveVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehicleCompleted);
            }
            // Boxes companyId and keeps the vehicle reference in the array, matching the reads in
            // OnBeginSaveVehicle.
            base.InvokeAsync(this.onBeginSaveVehicleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveVehicleDelegate, this.onSaveVehicleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for saving several vehicles in one call, together with a fleetid and a
        /// userId, all forwarded to the Channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveVehicleCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Vehicles.Vehicle> vehicles, long fleetid, long userId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveVehicleCollection(companyId, vehicles, fleetid, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the single string reply for the whole collection, not one value per vehicle.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveVehicleCollection(System.IAsyncResult result)
        {
            return base.Channel.EndSaveVehicleCollection(result);
        }
        
        /// <summary>
        /// Four positional reads must match the array SaveVehicleCollectionAsync builds. For
        /// example, { 5, vehicles, 12L, 99L } gives companyId 5, the collection, fleetid 12 and
        /// userId 99.
        /// </summary>
        private System.IAsyncResult OnBeginSaveVehicleCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Vehicles.Vehicle> vehicles = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Vehicles.Vehicle>)(inValues[1]));
            // fleetid and userId are both long, so swapping them in the array would not fail any
            // cast and would send the wrong values; keep the order fixed.
            long fleetid = ((long)(inValues[2]));
            long userId = ((long)(inValues[3]));
            return ((ISecureDataService)this).BeginSaveVehicleCollection(companyId, vehicles, fleetid, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the collection-save reply in a one-element array for
        /// SaveVehicleCollectionCompleted.
        /// </summary>
        private object[] OnEndSaveVehicleCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndSaveVehicleCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the InvokeAsync outcome to SaveVehicleCollectionCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnSaveVehicleCollectionCompleted(object state)
        {
            if ((this.SaveVehicleCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehicleCollectionCompleted(this, new SaveVehicleCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveVehicleCollectionAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Vehicles.Vehicle> vehicles, long fleetid, long userId)
        {
            // Forwards all four arguments with a null userState.
            this.SaveVehicleCollectionAsync(companyId, vehicles, fleetid, userId, null);
        }
        
        /// <remarks/>
        public void SaveVehicleCollectionAsync(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Vehicles.Vehicle> vehicles, long fleetid, long userId, object userState)
        {
            // Cached delegates for the collection save, created on the first call.
            if ((this.onBeginSaveVehicleCollectionDelegate == null))
            {
                this.onBeginSaveVehicleCollectionDelegate = new BeginOperationDelegate(this.OnBeginSaveVehicleCollection);
            }
            if ((this.onEndSaveVehicleCollectionDelegate == null))
            {
                this.onEndSaveVehicleCollectionDelegate = new EndOperationDelegate(this.OnEndSaveVehicleCollection);
            }
            if ((this.onSaveVehicleCollectionCompletedDelegate == null))
            {
                this.onSaveVehicleCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveVehicleCollectionCompleted);
            }
            // Array order: companyId, vehicles, fleetid, userId, matching indices 0 to 3 in
            // OnBeginSaveVehicleCollection.
            base.InvokeAsync(this.onBeginSaveVehicleCollectionDelegate, new object[] {
                        companyId,
                        vehicles,
                        fleetid,
                        userId}, this.onEndSaveVehicleCollectionDelegate, this.onSaveVehicleCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for deleting a vehicle. Unlike the fetch and save operations, its End
        /// returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginDeleteVehicle(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteVehicle(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void End: it completes the call and surfaces any reported fault as an exception, which
        /// InvokeAsync turns into e.Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndDeleteVehicle(System.IAsyncResult result)
        {
            base.Channel.EndDeleteVehicle(result);
        }
        
        /// <summary>
        /// Reads companyId at index 0 and the Vehicle at index 1, as DeleteVehicleAsync stores
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteVehicle(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.Vehicle instance = ((Pelratia.AdvancedServices.Vehicles.Vehicle)(inValues[1]));
            return ((ISecureDataService)this).BeginDeleteVehicle(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the delete and returns null because there is no reply value to pass on.
        /// </summary>
        private object[] OnEndDeleteVehicle(System.IAsyncResult result)
        {
            ((ISecureDataService)this).EndDeleteVehicle(result);
            return null;
        }
        
        /// <summary>
        /// Completion for the delete; since no reply exists, the handler receives only the error,
        /// the cancel flag and the user state.
        /// </summary>
        private void OnDeleteVehicleCompleted(object state)
        {
            if ((this.DeleteVehicleCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs without a Results array, so subscribers
                // detect failure through Error alone.
                this.DeleteVehicleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteVehicleAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance)
        {
            // Starts a delete with no userState.
            this.DeleteVehicleAsync(companyId, instance, null);
        }
        
        /// <remarks/>
        public void DeleteVehicleAsync(int companyId, Pelratia.AdvancedServices.Vehicles.Vehicle instance, object userState)
        {
            // Caches the delete delegates on first use.
            if ((this.onBeginDeleteVehicleDelegate == null))
            {
                this.onBeginDeleteVehicleDelegate = new BeginOperationDelegate(this.OnBeginDeleteVehicle);
            }
            if ((this.onEndDeleteVehicleDelegate == null))
            {
                this.onEndDeleteVehicleDelegate = new EndOperationDelegate(this.OnEndDeleteVehicle);
            }
            if ((this.onDeleteVehicleCompletedDelegate == null))
            {
                this.onDeleteVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVehicleCompleted);
            }
            // companyId first, then the vehicle, matching OnBeginDeleteVehicle.
            base.InvokeAsync(this.onBeginDeleteVehicleDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteVehicleDelegate, this.onDeleteVehicleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for fetching one vehicle by its long id, forwarded to the Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehicle(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehicle(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the single-vehicle fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchVehicle(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicle(result);
        }
        
        /// <summary>
        /// Unboxes companyId and id. For example, { 2, 500L } gives companyId 2 and id 500. The id
        /// must be boxed as a long to unbox without an exception.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicle(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)this).BeginFetchVehicle(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply as e.Results[0] for FetchVehicleCompleted.
        /// </summary>
        private object[] OnEndFetchVehicle(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndFetchVehicle(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchVehicleCompleted if anyone is subscribed; otherwise the reply is discarded.
        /// </summary>
        private void OnFetchVehicleCompleted(object state)
        {
            if ((this.FetchVehicleCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCompleted(this, new FetchVehicleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehicleAsync(int companyId, long id)
        {
            // Overload with a null userState.
            this.FetchVehicleAsync(companyId, id, null);
        }
        
        /// <remarks/>
        public void FetchVehicleAsync(int companyId, long id, object userState)
        {
            // Lazily created delegates for the single-vehicle fetch.
            if ((this.onBeginFetchVehicleDelegate == null))
            {
                this.onBeginFetchVehicleDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicle);
            }
            if ((this.onEndFetchVehicleDelegate == null))
            {
                this.onEndFetchVehicleDelegate = new EndOperationDelegate(this.OnEndFetchVehicle);
            }
            if ((this.onFetchVehicleCompletedDelegate == null))
            {
                this.onFetchVehicleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCompleted);
            }
            // Array order companyId, id, as read in OnBeginFetchVehicle.
            base.InvokeAsync(this.onBeginFetchVehicleDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchVehicleDelegate, this.onFetchVehicleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for looking up a vehicle by its registration string; it forwards the
        /// string to the Channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehicleByReg(int companyId, string registration, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehicleByReg(companyId, registration, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the registration lookup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchVehicleByReg(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleByReg(result);
        }
        
        /// <summary>
        /// Reads companyId at index 0 and the registration at index 1. A null registration passes
        /// the string cast and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleByReg(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string registration = ((string)(inValues[1]));
            return ((ISecureDataService)this).BeginFetchVehicleByReg(companyId, registration, callback, asyncState);
        }
        
        /// <summary>
        /// Places the lookup reply in a one-element results array.
        /// </summary>
        private object[] OnEndFetchVehicleByReg(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndFetchVehicleByReg(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchVehicleByRegCompleted with the InvokeAsync outcome when it has subscribers.
        /// </summary>
        private void OnFetchVehicleByRegCompleted(object state)
        {
            if ((this.FetchVehicleByRegCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleByRegCompleted(this, new FetchVehicleByRegCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehicleByRegAsync(int companyId, string registration)
        {
            // Starts the lookup with no userState.
            this.FetchVehicleByRegAsync(companyId, registration, null);
        }
        
        /// <remarks/>
        public void FetchVehicleByRegAsync(int companyId, string registration, object userState)
        {
            // Caches the lookup delegates on first use.
            if ((this.onBeginFetchVehicleByRegDelegate == null))
            {
                this.onBeginFetchVehicleByRegDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleByReg);
            }
            if ((this.onEndFetchVehicleByRegDelegate == null))
            {
                this.onEndFetchVehicleByRegDelegate = new EndOperationDelegate(this.OnEndFetchVehicleByReg);
            }
            if ((this.onFetchVehicleByRegCompletedDelegate == null))
            {
                this.onFetchVehicleByRegCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleByRegCompleted);
            }
            // companyId, then registration, matching the reads in OnBeginFetchVehicleByReg.
            base.InvokeAsync(this.onBeginFetchVehicleByRegDelegate, new object[] {
                        companyId,
                        registration}, this.onEndFetchVehicleByRegDelegate, this.onFetchVehicleByRegCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the vehicle-collection fetch that takes only a company id; it
        /// forwards the id to the Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for that company-wide fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(result);
        }
        
        /// <summary>
        /// The only argument is companyId, at index 0 of the array from
        /// FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)this).BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply for the completed event.
        /// </summary>
        private object[] OnEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to
        /// FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted when it has
        /// handlers.
        /// </summary>
        private void OnFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted(object state)
        {
            if ((this.FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted(this, new FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessAsync(int companyId)
        {
            // Overload with a null userState.
            this.FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessAsync(int companyId, object userState)
        {
            // Caches the delegates for this operation on first use.
            if ((this.onBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate == null))
            {
                this.onBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess);
            }
            if ((this.onEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate == null))
            {
                this.onEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate = new EndOperationDelegate(this.OnEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess);
            }
            if ((this.onFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedDelegate == null))
            {
                this.onFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompleted);
            }
            // One-element array holding the boxed companyId.
            base.InvokeAsync(this.onBeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate, new object[] {
                        companyId}, this.onEndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessDelegate, this.onFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccessCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit Begin for the vehicle-collection fetch that also takes a userId, forwarded
        /// unchanged to the Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehicleCollectionWithoutArchivedFleet(int companyId, long userId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehicleCollectionWithoutArchivedFleet(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string reply for the user-scoped collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchVehicleCollectionWithoutArchivedFleet(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehicleCollectionWithoutArchivedFleet(result);
        }
        
        /// <summary>
        /// Unboxes companyId from index 0 and userId from index 1. Both must be boxed as exactly
        /// int and long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchVehicleCollectionWithoutArchivedFleet(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            long userId = ((long)(inValues[1]));
            return ((ISecureDataService)this).BeginFetchVehicleCollectionWithoutArchivedFleet(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the reply as e.Results[0] for FetchVehicleCollectionWithoutArchivedFleetCompleted.
        /// </summary>
        private object[] OnEndFetchVehicleCollectionWithoutArchivedFleet(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)this).EndFetchVehicleCollectionWithoutArchivedFleet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchVehicleCollectionWithoutArchivedFleetCompleted in the captured
        /// synchronization context, or drops the outcome when there are no subscribers.
        /// </summary>
        private void OnFetchVehicleCollectionWithoutArchivedFleetCompleted(object state)
        {
            if ((this.FetchVehicleCollectionWithoutArchivedFleetCompleted != null))
            {
                // The cast holds because InvokeAsync posts its own completion arguments as the
                // state for this callback.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleCollectionWithoutArchivedFleetCompleted(this, new FetchVehicleCollectionWithoutArchivedFleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
