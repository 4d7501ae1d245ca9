/*
 * Wraps remote data-service operations for customer surcharges, pallet networks and traffic pad
 * designs in two calling styles over one WCF channel. An operation can be called through an
 * explicit Begin/End interface pair that forwards directly to base.Channel, or through an
 * event-based XxxAsync method that packs its arguments into an object array and passes three
 * cached delegates to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin delegate, which
 * unpacks the array by position and calls the explicit Begin method. When the call finishes,
 * InvokeAsync calls the OnEnd delegate to collect results into an array, then posts the
 * OnCompleted callback, which raises the matching Completed event. The positions used in the
 * argument and result arrays are the contract between these three steps, so they must be kept in
 * step.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference
{
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService
    {
        /// <summary>
        /// Finishes a save started through the Begin half, returning the string produced by the
        /// channel's End call. Because this is an explicit interface implementation, it is
        /// reachable only through an IDataService reference, and the EditorBrowsable attribute
        /// keeps it out of normal IntelliSense listings. Any fault or communication exception from
        /// the remote call surfaces here, when End is called, not when Begin is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveCustomerSurcharge(System.IAsyncResult result)
        {
            return base.Channel.EndSaveCustomerSurcharge(result);
        }
        
        /// <summary>
        /// Begin adapter for the event-based path. InvokeAsync passes the argument array built by
        /// SaveCustomerSurchargeAsync, and this method turns it back into a typed call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveCustomerSurcharge(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Slot 0 must hold the CustomerSurcharge because SaveCustomerSurchargeAsync packs it
            // there. A null instance passes through the cast unchanged and reaches the channel as
            // null.
            Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance = ((Pelratia.AdvancedServices.Traffic.CustomerSurcharge)(inValues[0]));
            // The cast to IDataService is required because the Begin and End members are explicit
            // implementations, so they cannot be called on the class type itself.
            return ((IDataService)(this)).BeginSaveCustomerSurcharge(instance, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It turns the typed string result into the object array that ClientBase
        /// carries to the completion callback as Results.
        /// </summary>
        private object[] OnEndSaveCustomerSurcharge(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndSaveCustomerSurcharge(result);
            // A one-element array whose only slot is the returned string. The completed event args
            // are built from this array, so its position must stay fixed.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts once the call has ended. The
        /// state object is the completion data that ClientBase assembled.
        /// </summary>
        private void OnSaveCustomerSurchargeCompleted(object state)
        {
            // With no subscribers, nothing happens, so the result and any captured Error are
            // silently dropped rather than thrown.
            if ((this.SaveCustomerSurchargeCompleted != null))
            {
                // The state can be cast here because InvokeAsync posts its own
                // InvokeAsyncCompletedEventArgs to this callback.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied into the typed args together with the
                // result array, so a handler can tell success from failure and match the reply to
                // its request.
                this.SaveCustomerSurchargeCompleted(this, new SaveCustomerSurchargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Replies from calls made this way all
        /// carry a null UserState, so handlers cannot tell them apart by state.
        /// </summary>
        public void SaveCustomerSurchargeAsync(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance)
        {
            this.SaveCustomerSurchargeAsync(instance, null);
        }

        /// <summary>
        /// Starts the save without blocking. The outcome arrives only through the
        /// SaveCustomerSurchargeCompleted event, and that event is raised through the posted
        /// callback, not on the calling stack.
        /// </summary>
        public void SaveCustomerSurchargeAsync(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance, object userState)
        {
            // Each delegate is created on first use and then kept in a field, so later calls reuse
            // the same instances instead of allocating new ones.
            if ((this.onBeginSaveCustomerSurchargeDelegate == null))
            {
                this.onBeginSaveCustomerSurchargeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveCustomerSurcharge);
            }
            if ((this.onEndSaveCustomerSurchargeDelegate == null))
            {
                this.onEndSaveCustomerSurchargeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveCustomerSurcharge);
            }
            if ((this.onSaveCustomerSurchargeCompletedDelegate == null))
            {
                this.onSaveCustomerSurchargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveCustomerSurchargeCompleted);
            }
            // ClientBase chains the three delegates together: begin with the packed arguments, end
            // with the IAsyncResult, then post the completion carrying userState. The array's
            // element order must match the indexes that OnBeginSaveCustomerSurcharge reads.
            base.InvokeAsync(this.onBeginSaveCustomerSurchargeDelegate, new object[] {
                        instance}, this.onEndSaveCustomerSurchargeDelegate, this.onSaveCustomerSurchargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts a delete by forwarding the instance, callback and caller state directly to the
        /// channel proxy. The returned IAsyncResult must later be given to
        /// EndDeleteCustomerSurcharge.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteCustomerSurcharge(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteCustomerSurcharge(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The remote delete returns no value, so this End only completes the call and rethrows any
        /// failure reported by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteCustomerSurcharge(System.IAsyncResult result)
        {
            base.Channel.EndDeleteCustomerSurcharge(result);
        }
        
        /// <summary>
        /// Recovers the CustomerSurcharge from slot 0 of the array that
        /// DeleteCustomerSurchargeAsync built, then starts the call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteCustomerSurcharge(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance = ((Pelratia.AdvancedServices.Traffic.CustomerSurcharge)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteCustomerSurcharge(instance, callback, asyncState);
        }
        
        /// <summary>
        /// A void operation has nothing to put in an array. Returning null tells ClientBase that
        /// there are no results, and the completion step does not read any.
        /// </summary>
        private object[] OnEndDeleteCustomerSurcharge(System.IAsyncResult result)
        {
            ((IDataService)(this)).EndDeleteCustomerSurcharge(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeleteCustomerSurchargeCompleted. Because no result array exists, only the error,
        /// cancellation flag and user state are forwarded.
        /// </summary>
        private void OnDeleteCustomerSurchargeCompleted(object state)
        {
            if ((this.DeleteCustomerSurchargeCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used here, not a typed subclass, because the
                // operation has no return value to expose.
                this.DeleteCustomerSurchargeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without state; it forwards null as userState.
        /// </summary>
        public void DeleteCustomerSurchargeAsync(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance)
        {
            this.DeleteCustomerSurchargeAsync(instance, null);
        }

        /// <summary>
        /// Same lazy delegate caching and InvokeAsync chaining as the save path. The only argument
        /// packed is the surcharge instance at index 0.
        /// </summary>
        public void DeleteCustomerSurchargeAsync(Pelratia.AdvancedServices.Traffic.CustomerSurcharge instance, object userState)
        {
            if ((this.onBeginDeleteCustomerSurchargeDelegate == null))
            {
                this.onBeginDeleteCustomerSurchargeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteCustomerSurcharge);
            }
            if ((this.onEndDeleteCustomerSurchargeDelegate == null))
            {
                this.onEndDeleteCustomerSurchargeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteCustomerSurcharge);
            }
            if ((this.onDeleteCustomerSurchargeCompletedDelegate == null))
            {
                this.onDeleteCustomerSurchargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteCustomerSurchargeCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteCustomerSurchargeDelegate, new object[] {
                        instance}, this.onEndDeleteCustomerSurchargeDelegate, this.onDeleteCustomerSurchargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching the pallet network collection for one company. The integer company id
        /// goes to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPalletNetworkCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchPalletNetworkCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection as a single string from the channel. Turning that string into
        /// objects is left to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPalletNetworkCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPalletNetworkCollection(result);
        }
        
        /// <summary>
        /// Begin adapter for FetchPalletNetworkCollectionAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPalletNetworkCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // This unboxing works only because the Async method boxed an int. A value boxed as any
            // other numeric type, for example a long, would throw InvalidCastException here.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPalletNetworkCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as element 0 of the result array.
        /// </summary>
        private object[] OnEndFetchPalletNetworkCollection(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchPalletNetworkCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchPalletNetworkCollectionCompleted with typed args built from the result
        /// array. When no handler is attached, the result is discarded.
        /// </summary>
        private void OnFetchPalletNetworkCollectionCompleted(object state)
        {
            if ((this.FetchPalletNetworkCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPalletNetworkCollectionCompleted(this, new FetchPalletNetworkCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that omits state; it delegates with a null userState.
        /// </summary>
        public void FetchPalletNetworkCollectionAsync(int companyId)
        {
            this.FetchPalletNetworkCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Queues the fetch and returns at once. The int companyId is boxed into slot 0, and
        /// OnBeginFetchPalletNetworkCollection unboxes it again as an int.
        /// </summary>
        public void FetchPalletNetworkCollectionAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchPalletNetworkCollectionDelegate == null))
            {
                this.onBeginFetchPalletNetworkCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPalletNetworkCollection);
            }
            if ((this.onEndFetchPalletNetworkCollectionDelegate == null))
            {
                this.onEndFetchPalletNetworkCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPalletNetworkCollection);
            }
            if ((this.onFetchPalletNetworkCollectionCompletedDelegate == null))
            {
                this.onFetchPalletNetworkCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPalletNetworkCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPalletNetworkCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPalletNetworkCollectionDelegate, this.onFetchPalletNetworkCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching a single pallet network by its 64-bit id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchPalletNetwork(long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchPalletNetwork(id, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the single fetch and hands back the channel's string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPalletNetwork(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPalletNetwork(result);
        }
        
        /// <summary>
        /// Begin adapter for FetchPalletNetworkAsync. It expects exactly one argument in the array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPalletNetwork(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxes slot 0 as long. The Async method's parameter is a long, so an int literal
            // passed by a caller is widened before it is boxed, and this cast succeeds.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchPalletNetwork(id, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the string result into the one-element array that ClientBase passes on to the
        /// completion callback.
        /// </summary>
        private object[] OnEndFetchPalletNetwork(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchPalletNetwork(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the single pallet network fetch. It copies the results, error,
        /// cancellation flag and state into FetchPalletNetworkCompletedEventArgs.
        /// </summary>
        private void OnFetchPalletNetworkCompleted(object state)
        {
            if ((this.FetchPalletNetworkCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPalletNetworkCompleted(this, new FetchPalletNetworkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Fetches without caller state. The completion arrives with a null UserState.
        /// </summary>
        public void FetchPalletNetworkAsync(long id)
        {
            this.FetchPalletNetworkAsync(id, null);
        }

        /// <summary>
        /// Lazily caches the three delegates, then starts the fetch through InvokeAsync with the id
        /// boxed at index 0.
        /// </summary>
        public void FetchPalletNetworkAsync(long id, object userState)
        {
            if ((this.onBeginFetchPalletNetworkDelegate == null))
            {
                this.onBeginFetchPalletNetworkDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchPalletNetwork);
            }
            if ((this.onEndFetchPalletNetworkDelegate == null))
            {
                this.onEndFetchPalletNetworkDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchPalletNetwork);
            }
            if ((this.onFetchPalletNetworkCompletedDelegate == null))
            {
                this.onFetchPalletNetworkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPalletNetworkCompleted);
            }
            base.InvokeAsync(this.onBeginFetchPalletNetworkDelegate, new object[] {
                        id}, this.onEndFetchPalletNetworkDelegate, this.onFetchPalletNetworkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins the remote uniqueness check. Unlike the other operations here it takes two
        /// arguments, the code string and the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidatePalletNetworkCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginValidatePalletNetworkCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the bool answer from the channel. The meaning of true or false is decided by the
        /// remote service, not by this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidatePalletNetworkCodeUnique(System.IAsyncResult result)
        {
            return base.Channel.EndValidatePalletNetworkCodeUnique(result);
        }
        
        /// <summary>
        /// Unpacks two arguments by position. The order must match the array built in
        /// ValidatePalletNetworkCodeUniqueAsync: code first, then companyId.
        /// </summary>
        private System.IAsyncResult OnBeginValidatePalletNetworkCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The string cast accepts null, so a null code is passed on to the service rather than
            // rejected here.
            string code = ((string)(inValues[0]));
            // Index 1 must hold a boxed int. If the packed order were swapped, this line would
            // throw InvalidCastException, because a string cannot be unboxed to int.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidatePalletNetworkCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool into element 0 of the result array so it can travel through ClientBase's
        /// object-typed Results.
        /// </summary>
        private object[] OnEndValidatePalletNetworkCodeUnique(System.IAsyncResult result)
        {
            bool retVal = ((IDataService)(this)).EndValidatePalletNetworkCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ValidatePalletNetworkCodeUniqueCompleted. The boxed bool reaches the typed args
        /// through e.Results.
        /// </summary>
        private void OnValidatePalletNetworkCodeUniqueCompleted(object state)
        {
            if ((this.ValidatePalletNetworkCodeUniqueCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ValidatePalletNetworkCodeUniqueCompleted(this, new ValidatePalletNetworkCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Two-argument overload that passes a null userState.
        /// </summary>
        public void ValidatePalletNetworkCodeUniqueAsync(string code, int companyId)
        {
            this.ValidatePalletNetworkCodeUniqueAsync(code, companyId, null);
        }

        /// <summary>
        /// Starts the uniqueness check without blocking, after creating any delegate that has not
        /// been cached yet.
        /// </summary>
        public void ValidatePalletNetworkCodeUniqueAsync(string code, int companyId, object userState)
        {
            if ((this.onBeginValidatePalletNetworkCodeUniqueDelegate == null))
            {
                this.onBeginValidatePalletNetworkCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginValidatePalletNetworkCodeUnique);
            }
            if ((this.onEndValidatePalletNetworkCodeUniqueDelegate == null))
            {
                this.onEndValidatePalletNetworkCodeUniqueDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndValidatePalletNetworkCodeUnique);
            }
            if ((this.onValidatePalletNetworkCodeUniqueCompletedDelegate == null))
            {
                this.onValidatePalletNetworkCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidatePalletNetworkCodeUniqueCompleted);
            }
            // Packs code at index 0 and companyId at index 1. Changing this order without also
            // changing OnBeginValidatePalletNetworkCodeUnique would break the unpacking there.
            base.InvokeAsync(this.onBeginValidatePalletNetworkCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidatePalletNetworkCodeUniqueDelegate, this.onValidatePalletNetworkCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins saving a PalletNetwork through the channel. The instance is sent as it stands.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePalletNetwork(Pelratia.AdvancedServices.Traffic.PalletNetwork instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSavePalletNetwork(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and returns the string reply produced by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePalletNetwork(System.IAsyncResult result)
        {
            return base.Channel.EndSavePalletNetwork(result);
        }
        
        /// <summary>
        /// Begin adapter. Slot 0 is expected to be a PalletNetwork; an object of any other type
        /// would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSavePalletNetwork(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Pelratia.AdvancedServices.Traffic.PalletNetwork instance = ((Pelratia.AdvancedServices.Traffic.PalletNetwork)(inValues[0]));
            return ((IDataService)(this)).BeginSavePalletNetwork(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the string reply as the single element of the result array.
        /// </summary>
        private object[] OnEndSavePalletNetwork(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndSavePalletNetwork(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises SavePalletNetworkCompleted when it has subscribers.
        /// </summary>
        private void OnSavePalletNetworkCompleted(object state)
        {
            if ((this.SavePalletNetworkCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePalletNetworkCompleted(this, new SavePalletNetworkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Save overload without state; userState is null.
        /// </summary>
        public void SavePalletNetworkAsync(Pelratia.AdvancedServices.Traffic.PalletNetwork instance)
        {
            this.SavePalletNetworkAsync(instance, null);
        }

        /// <summary>
        /// Event-based save. The delegates are cached on first use, and the instance is packed
        /// alone at index 0.
        /// </summary>
        public void SavePalletNetworkAsync(Pelratia.AdvancedServices.Traffic.PalletNetwork instance, object userState)
        {
            if ((this.onBeginSavePalletNetworkDelegate == null))
            {
                this.onBeginSavePalletNetworkDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSavePalletNetwork);
            }
            if ((this.onEndSavePalletNetworkDelegate == null))
            {
                this.onEndSavePalletNetworkDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSavePalletNetwork);
            }
            if ((this.onSavePalletNetworkCompletedDelegate == null))
            {
                this.onSavePalletNetworkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePalletNetworkCompleted);
            }
            base.InvokeAsync(this.onBeginSavePalletNetworkDelegate, new object[] {
                        instance}, this.onEndSavePalletNetworkDelegate, this.onSavePalletNetworkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins a pallet network delete by forwarding the instance to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePalletNetwork(Pelratia.AdvancedServices.Traffic.PalletNetwork instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeletePalletNetwork(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void End call. It only finishes the call and rethrows any failure reported by the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePalletNetwork(System.IAsyncResult result)
        {
            base.Channel.EndDeletePalletNetwork(result);
        }
        
        /// <summary>
        /// Recovers the PalletNetwork from slot 0 and starts the delete through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePalletNetwork(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Pelratia.AdvancedServices.Traffic.PalletNetwork instance = ((Pelratia.AdvancedServices.Traffic.PalletNetwork)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePalletNetwork(instance, callback, asyncState);
        }
        
        /// <summary>
        /// There is no result to return, so null is returned as the result array, matching the
        /// other void adapter.
        /// </summary>
        private object[] OnEndDeletePalletNetwork(System.IAsyncResult result)
        {
            ((IDataService)(this)).EndDeletePalletNetwork(result);
            return null;
        }
        
        /// <summary>
        /// Raises DeletePalletNetworkCompleted with plain AsyncCompletedEventArgs, since there is
        /// no payload to carry.
        /// </summary>
        private void OnDeletePalletNetworkCompleted(object state)
        {
            if ((this.DeletePalletNetworkCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePalletNetworkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delete overload without state.
        /// </summary>
        public void DeletePalletNetworkAsync(Pelratia.AdvancedServices.Traffic.PalletNetwork instance)
        {
            this.DeletePalletNetworkAsync(instance, null);
        }

        /// <summary>
        /// Starts the delete asynchronously after lazily caching its begin, end and completion
        /// delegates.
        /// </summary>
        public void DeletePalletNetworkAsync(Pelratia.AdvancedServices.Traffic.PalletNetwork instance, object userState)
        {
            if ((this.onBeginDeletePalletNetworkDelegate == null))
            {
                this.onBeginDeletePalletNetworkDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeletePalletNetwork);
            }
            if ((this.onEndDeletePalletNetworkDelegate == null))
            {
                this.onEndDeletePalletNetworkDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeletePalletNetwork);
            }
            if ((this.onDeletePalletNetworkCompletedDelegate == null))
            {
                this.onDeletePalletNetworkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePalletNetworkCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePalletNetworkDelegate, new object[] {
                        instance}, this.onEndDeletePalletNetworkDelegate, this.onDeletePalletNetworkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching the traffic pad design collection for a company, with the same int-id
        /// shape as the pallet network collection fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrafficPadDesignCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrafficPadDesignCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the collection as a string from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrafficPadDesignCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchTrafficPadDesignCollection(result);
        }
        
        /// <summary>
        /// Begin adapter. It unboxes the company id as an int from slot 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficPadDesignCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTrafficPadDesignCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string reply into element 0 of the result array.
        /// </summary>
        private object[] OnEndFetchTrafficPadDesignCollection(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchTrafficPadDesignCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTrafficPadDesignCollectionCompleted with typed args built from the results,
        /// error, cancellation flag and state.
        /// </summary>
        private void OnFetchTrafficPadDesignCollectionCompleted(object state)
        {
            if ((this.FetchTrafficPadDesignCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrafficPadDesignCollectionCompleted(this, new FetchTrafficPadDesignCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetch overload that passes a null userState.
        /// </summary>
        public void FetchTrafficPadDesignCollectionAsync(int companyId)
        {
            this.FetchTrafficPadDesignCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Event-based fetch. The companyId is boxed into the argument array, and the completion is
        /// delivered through the posted callback.
        /// </summary>
        public void FetchTrafficPadDesignCollectionAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchTrafficPadDesignCollectionDelegate == null))
            {
                this.onBeginFetchTrafficPadDesignCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficPadDesignCollection);
            }
            if ((this.onEndFetchTrafficPadDesignCollectionDelegate == null))
            {
                this.onEndFetchTrafficPadDesignCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrafficPadDesignCollection);
            }
            if ((this.onFetchTrafficPadDesignCollectionCompletedDelegate == null))
            {
                this.onFetchTrafficPadDesignCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficPadDesignCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrafficPadDesignCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchTrafficPadDesignCollectionDelegate, this.onFetchTrafficPadDesignCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins fetching one traffic pad design by its long id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrafficPadDesign(long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrafficPadDesign(id, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's string result for the single design.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrafficPadDesign(System.IAsyncResult result)
        {
            return base.Channel.EndFetchTrafficPadDesign(result);
        }
        
        /// <summary>
        /// Begin adapter for FetchTrafficPadDesignAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficPadDesign(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Slot 0 must be a boxed long, which FetchTrafficPadDesignAsync guarantees because its
            // id parameter is typed long.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchTrafficPadDesign(id, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as the only element of the result array.
        /// </summary>
        private object[] OnEndFetchTrafficPadDesign(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchTrafficPadDesign(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchTrafficPadDesignCompleted when handlers are attached.
        /// </summary>
        private void OnFetchTrafficPadDesignCompleted(object state)
        {
            if ((this.FetchTrafficPadDesignCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrafficPadDesignCompleted(this, new FetchTrafficPadDesignCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without state.
        /// </summary>
        public void FetchTrafficPadDesignAsync(long id)
        {
            this.FetchTrafficPadDesignAsync(id, null);
        }

        /// <summary>
        /// Caches the delegates on first use, then starts the single design fetch through
        /// InvokeAsync.
        /// </summary>
        public void FetchTrafficPadDesignAsync(long id, object userState)
        {
            if ((this.onBeginFetchTrafficPadDesignDelegate == null))
            {
                this.onBeginFetchTrafficPadDesignDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficPadDesign);
            }
            if ((this.onEndFetchTrafficPadDesignDelegate == null))
            {
                this.onEndFetchTrafficPadDesignDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrafficPadDesign);
            }
            if ((this.onFetchTrafficPadDesignCompletedDelegate == null))
            {
                this.onFetchTrafficPadDesignCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficPadDesignCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrafficPadDesignDelegate, new object[] {
                        id}, this.onEndFetchTrafficPadDesignDelegate, this.onFetchTrafficPadDesignCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins saving a TrafficPadDesign by forwarding the instance to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveTrafficPadDesign(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveTrafficPadDesign(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the save and returns the string reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveTrafficPadDesign(System.IAsyncResult result)
        {
            return base.Channel.EndSaveTrafficPadDesign(result);
        }
        
        /// <summary>
        /// Begin adapter. It casts slot 0 back to TrafficPadDesign before starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginSaveTrafficPadDesign(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance = ((Pelratia.AdvancedServices.Traffic.TrafficPadDesign)(inValues[0]));
            return ((IDataService)(this)).BeginSaveTrafficPadDesign(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the string reply as element 0 so the completion step can read it from Results.
        /// </summary>
        private object[] OnEndSaveTrafficPadDesign(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndSaveTrafficPadDesign(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveTrafficPadDesignCompleted with typed args built from the result array and
        /// completion state.
        /// </summary>
        private void OnSaveTrafficPadDesignCompleted(object state)
        {
            if ((this.SaveTrafficPadDesignCompleted != null))
            {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveTrafficPadDesignCompleted(this, new SaveTrafficPadDesignCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Save overload that passes a null userState.
        /// </summary>
        public void SaveTrafficPadDesignAsync(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance)
        {
            this.SaveTrafficPadDesignAsync(instance, null);
        }

        /// <summary>
        /// Event-based save of a traffic pad design, built from the same cached-delegate and
        /// InvokeAsync chain as the other operations.
        /// </summary>
        public void SaveTrafficPadDesignAsync(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance, object userState)
        {
            if ((this.onBeginSaveTrafficPadDesignDelegate == null))
            {
                this.onBeginSaveTrafficPadDesignDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveTrafficPadDesign);
            }
            if ((this.onEndSaveTrafficPadDesignDelegate == null))
            {
                this.onEndSaveTrafficPadDesignDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveTrafficPadDesign);
            }
            if ((this.onSaveTrafficPadDesignCompletedDelegate == null))
            {
                this.onSaveTrafficPadDesignCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveTrafficPadDesignCompleted);
            }
            base.InvokeAsync(this.onBeginSaveTrafficPadDesignDelegate, new object[] {
                        instance}, this.onEndSaveTrafficPadDesignDelegate, this.onSaveTrafficPadDesignCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begins deleting a traffic pad design by forwarding the instance directly to the channel
        /// proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteTrafficPadDesign(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteTrafficPadDesign(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Void End call. It finishes the delete and rethrows any failure reported by the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteTrafficPadDesign(System.IAsyncResult result)
        {
            base.Channel.EndDeleteTrafficPadDesign(result);
        }
        
        /// <summary>
        /// Begin adapter for the traffic pad design delete. It reads the instance from slot 0 and
        /// calls the explicit Begin method through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteTrafficPadDesign(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance = ((Pelratia.AdvancedServices.Traffic.TrafficPadDesign)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteTrafficPadDesign(instance, callback, asyncState);
        }
    }
}
