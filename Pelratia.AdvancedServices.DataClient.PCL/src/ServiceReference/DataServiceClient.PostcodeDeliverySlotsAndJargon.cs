/*
 * Exposes the data service's postcode-delivery-slot, server-version and jargon operations as
 * event-based asynchronous calls built on the channel's Begin/End pairs. Every operation follows
 * one chain. A public XxxAsync method packs its arguments into an object array and hands
 * ClientBase.InvokeAsync three delegates. OnBeginXxx unpacks the array and calls the explicit
 * IDataService.BeginXxx, which forwards to base.Channel. OnEndXxx calls IDataService.EndXxx and
 * wraps any reply in an array, and OnXxxCompleted raises the operation's XxxCompleted event. The
 * delegate fields are shared instance state, created on an operation's first call and reused
 * afterwards, and outcomes reach callers only through the events.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading;
using System.ComponentModel;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class DataServiceClient : ClientBase<IDataService>, IDataService
    {
        /// <summary>
        /// Completes a postcode-delivery-slot fetch by passing the IAsyncResult straight to the
        /// channel's End call. The attribute only hides the member from editor completion lists. A
        /// service fault is thrown from this call, and InvokeAsync catches it and reports it as
        /// e.Error instead of letting it escape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchPostcodeDeliverySlot(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPostcodeDeliverySlot(result);
        }
        
        /// <summary>
        /// This is the begin delegate given to InvokeAsync. inValues is the array built in
        /// FetchPostcodeDeliverySlotAsync, so index 0 holds the boxed id.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPostcodeDeliverySlot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing needs the exact boxed type. The id was boxed as a long, so this cast
            // succeeds; a boxed int in that slot would throw InvalidCastException.
            long id = ((long)(inValues[0]));
            // The call goes through the interface because BeginFetchPostcodeDeliverySlot is an
            // explicit implementation and cannot be called on this directly.
            return ((IDataService)(this)).BeginFetchPostcodeDeliverySlot(id, callback, asyncState);
        }
        
        /// <summary>
        /// This is the end delegate, which runs once the channel signals completion. The array it
        /// returns becomes e.Results in the completion callback.
        /// </summary>
        private object[] OnEndFetchPostcodeDeliverySlot(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchPostcodeDeliverySlot(result);
            // The reply string sits alone at index 0, and the operation's completed event
            // arguments are built from this array.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback with its InvokeAsyncCompletedEventArgs as the state
        /// object. Under standard ClientBase behaviour it runs on the synchronization context
        /// captured when the call started, such as a UI thread, so handlers can touch that
        /// context's objects.
        /// </summary>
        private void OnFetchPostcodeDeliverySlotCompleted(object state)
        {
            // With no subscriber, the outcome is dropped without notice, including any error, so a
            // handler must be attached before the call completes.
            if ((this.FetchPostcodeDeliverySlotCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies the results array, error, cancellation flag and the caller's userState
                // into the operation-specific event arguments.
                this.FetchPostcodeDeliverySlotCompleted(this, new FetchPostcodeDeliverySlotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so handlers see null in e.UserState and cannot
        /// tell overlapping calls apart by it.
        /// </summary>
        public void FetchPostcodeDeliverySlotAsync(long id)
        {
            this.FetchPostcodeDeliverySlotAsync(id, null);
        }
        
        public void FetchPostcodeDeliverySlotAsync(long id, object userState)
        {
            // Each of the three delegates is created on the first call and kept in an instance
            // field, so later calls reuse the same objects instead of allocating new ones.
            if ((this.onBeginFetchPostcodeDeliverySlotDelegate == null))
            {
                this.onBeginFetchPostcodeDeliverySlotDelegate = new BeginOperationDelegate(this.OnBeginFetchPostcodeDeliverySlot);
            }
            if ((this.onEndFetchPostcodeDeliverySlotDelegate == null))
            {
                this.onEndFetchPostcodeDeliverySlotDelegate = new EndOperationDelegate(this.OnEndFetchPostcodeDeliverySlot);
            }
            if ((this.onFetchPostcodeDeliverySlotCompletedDelegate == null))
            {
                this.onFetchPostcodeDeliverySlotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPostcodeDeliverySlotCompleted);
            }
            // InvokeAsync runs begin, then end, then the completion callback. The element order
            // here must match the indexes that OnBeginFetchPostcodeDeliverySlot reads.
            base.InvokeAsync(this.onBeginFetchPostcodeDeliverySlotDelegate, new object[] {
                        id}, this.onEndFetchPostcodeDeliverySlotDelegate, this.onFetchPostcodeDeliverySlotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hands the slot object to the channel, which starts the request and returns the
        /// IAsyncResult that the end step later completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSavePostcodeDeliverySlot(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSavePostcodeDeliverySlot(postcodeDeliverySlot, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSavePostcodeDeliverySlot(System.IAsyncResult result)
        {
            // The save reply is a string from the service and is passed back unchanged.
            return base.Channel.EndSavePostcodeDeliverySlot(result);
        }
        
        /// <summary>
        /// This is the begin delegate for saving a slot. Index 0 holds the slot packed by
        /// SavePostcodeDeliverySlotAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSavePostcodeDeliverySlot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Casting null to a reference type does not throw, so a null slot reaches the channel
            // as null. Any rejection happens there rather than here.
            Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot = ((Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot)(inValues[0]));
            return ((IDataService)(this)).BeginSavePostcodeDeliverySlot(postcodeDeliverySlot, callback, asyncState);
        }
        
        private object[] OnEndSavePostcodeDeliverySlot(System.IAsyncResult result)
        {
            // Any fault from the save surfaces from this End call and ends up in e.Error, not in
            // the results.
            string retVal = ((IDataService)(this)).EndSavePostcodeDeliverySlot(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSavePostcodeDeliverySlotCompleted(object state)
        {
            // Outcomes are raised only to existing subscribers, as in the other operations.
            if ((this.SavePostcodeDeliverySlotCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // SavePostcodeDeliverySlotCompletedEventArgs receives the one-element results
                // array holding the save reply.
                this.SavePostcodeDeliverySlotCompleted(this, new SavePostcodeDeliverySlotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SavePostcodeDeliverySlotAsync(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot)
        {
            this.SavePostcodeDeliverySlotAsync(postcodeDeliverySlot, null);
        }
        
        public void SavePostcodeDeliverySlotAsync(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot, object userState)
        {
            // Save keeps its own three delegate fields, so its calls never share delegates with
            // the fetch or delete operations.
            if ((this.onBeginSavePostcodeDeliverySlotDelegate == null))
            {
                this.onBeginSavePostcodeDeliverySlotDelegate = new BeginOperationDelegate(this.OnBeginSavePostcodeDeliverySlot);
            }
            if ((this.onEndSavePostcodeDeliverySlotDelegate == null))
            {
                this.onEndSavePostcodeDeliverySlotDelegate = new EndOperationDelegate(this.OnEndSavePostcodeDeliverySlot);
            }
            if ((this.onSavePostcodeDeliverySlotCompletedDelegate == null))
            {
                this.onSavePostcodeDeliverySlotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePostcodeDeliverySlotCompleted);
            }
            // The slot is the only element, matching index 0 in OnBeginSavePostcodeDeliverySlot.
            base.InvokeAsync(this.onBeginSavePostcodeDeliverySlotDelegate, new object[] {
                        postcodeDeliverySlot}, this.onEndSavePostcodeDeliverySlotDelegate, this.onSavePostcodeDeliverySlotCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeletePostcodeDeliverySlot(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot, System.AsyncCallback callback, object asyncState)
        {
            // Delete sends the whole slot object, not just an id, to the channel.
            return base.Channel.BeginDeletePostcodeDeliverySlot(postcodeDeliverySlot, callback, asyncState);
        }
        
        /// <summary>
        /// Delete has no reply, so this End call returns void. It still has to be called, because
        /// that is where a service fault is thrown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeletePostcodeDeliverySlot(System.IAsyncResult result)
        {
            base.Channel.EndDeletePostcodeDeliverySlot(result);
        }
        
        private System.IAsyncResult OnBeginDeletePostcodeDeliverySlot(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot = ((Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot)(inValues[0]));
            return ((IDataService)(this)).BeginDeletePostcodeDeliverySlot(postcodeDeliverySlot, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End only so failures surface, then returns null because there is no reply.
        /// e.Results is therefore null for this operation.
        /// </summary>
        private object[] OnEndDeletePostcodeDeliverySlot(System.IAsyncResult result)
        {
            ((IDataService)(this)).EndDeletePostcodeDeliverySlot(result);
            return null;
        }
        
        private void OnDeletePostcodeDeliverySlotCompleted(object state)
        {
            if ((this.DeletePostcodeDeliverySlotCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raises the plain AsyncCompletedEventArgs because there are no results to pass
                // on. Handlers can inspect only Error, Cancelled and UserState.
                this.DeletePostcodeDeliverySlotCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeletePostcodeDeliverySlotAsync(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot)
        {
            this.DeletePostcodeDeliverySlotAsync(postcodeDeliverySlot, null);
        }
        
        public void DeletePostcodeDeliverySlotAsync(Pelratia.AdvancedServices.Jobs.PostcodeDeliverySlot postcodeDeliverySlot, object userState)
        {
            if ((this.onBeginDeletePostcodeDeliverySlotDelegate == null))
            {
                this.onBeginDeletePostcodeDeliverySlotDelegate = new BeginOperationDelegate(this.OnBeginDeletePostcodeDeliverySlot);
            }
            if ((this.onEndDeletePostcodeDeliverySlotDelegate == null))
            {
                this.onEndDeletePostcodeDeliverySlotDelegate = new EndOperationDelegate(this.OnEndDeletePostcodeDeliverySlot);
            }
            if ((this.onDeletePostcodeDeliverySlotCompletedDelegate == null))
            {
                this.onDeletePostcodeDeliverySlotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePostcodeDeliverySlotCompleted);
            }
            // The slot is packed at index 0, the position OnBeginDeletePostcodeDeliverySlot casts
            // back.
            base.InvokeAsync(this.onBeginDeletePostcodeDeliverySlotDelegate, new object[] {
                        postcodeDeliverySlot}, this.onEndDeletePostcodeDeliverySlotDelegate, this.onDeletePostcodeDeliverySlotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no operation arguments, only the callback and state that the async pattern needs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchServerVersion(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchServerVersion(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchServerVersion(System.IAsyncResult result)
        {
            return base.Channel.EndFetchServerVersion(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null for this operation because FetchServerVersionAsync
        /// passes no argument array.
        /// </summary>
        private System.IAsyncResult OnBeginFetchServerVersion(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((IDataService)(this)).BeginFetchServerVersion(callback, asyncState);
        }
        
        private object[] OnEndFetchServerVersion(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchServerVersion(result);
            // The version string is placed at index 0 of the results.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchServerVersionCompleted(object state)
        {
            if ((this.FetchServerVersionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // FetchServerVersionCompletedEventArgs receives the one-element results array.
                this.FetchServerVersionCompleted(this, new FetchServerVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchServerVersionAsync()
        {
            this.FetchServerVersionAsync(null);
        }
        
        public void FetchServerVersionAsync(object userState)
        {
            // Same lazy, once-per-instance creation of the three delegates as the other
            // operations.
            if ((this.onBeginFetchServerVersionDelegate == null))
            {
                this.onBeginFetchServerVersionDelegate = new BeginOperationDelegate(this.OnBeginFetchServerVersion);
            }
            if ((this.onEndFetchServerVersionDelegate == null))
            {
                this.onEndFetchServerVersionDelegate = new EndOperationDelegate(this.OnEndFetchServerVersion);
            }
            if ((this.onFetchServerVersionCompletedDelegate == null))
            {
                this.onFetchServerVersionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchServerVersionCompleted);
            }
            // Passes null as the argument array because the operation has no parameters; the begin
            // delegate never reads it.
            base.InvokeAsync(this.onBeginFetchServerVersionDelegate, null, this.onEndFetchServerVersionDelegate, this.onFetchServerVersionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The company id is an int here, unlike the long ids used by the single-item fetches.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJargonCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchJargonCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJargonCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJargonCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchJargonCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // FetchJargonCollectionAsync boxes companyId as an int, so this unboxing matches.
            // Unboxing that slot as long would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJargonCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchJargonCollection(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchJargonCollection(result);
            // The collection comes back from the service as a single string and is wrapped at
            // index 0 unchanged.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJargonCollectionCompleted(object state)
        {
            if ((this.FetchJargonCollectionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // FetchJargonCollectionCompletedEventArgs receives the results array holding that
                // string.
                this.FetchJargonCollectionCompleted(this, new FetchJargonCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchJargonCollectionAsync(int companyId)
        {
            this.FetchJargonCollectionAsync(companyId, null);
        }
        
        public void FetchJargonCollectionAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchJargonCollectionDelegate == null))
            {
                this.onBeginFetchJargonCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchJargonCollection);
            }
            if ((this.onEndFetchJargonCollectionDelegate == null))
            {
                this.onEndFetchJargonCollectionDelegate = new EndOperationDelegate(this.OnEndFetchJargonCollection);
            }
            if ((this.onFetchJargonCollectionCompletedDelegate == null))
            {
                this.onFetchJargonCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJargonCollectionCompleted);
            }
            // Packs companyId as the sole element for OnBeginFetchJargonCollection to unbox.
            base.InvokeAsync(this.onBeginFetchJargonCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchJargonCollectionDelegate, this.onFetchJargonCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJargon(long id, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the long id and the async callback to the channel unchanged.
            return base.Channel.BeginFetchJargon(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJargon(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJargon(result);
        }
        
        private System.IAsyncResult OnBeginFetchJargon(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // FetchJargonAsync boxes id as a long, matching this cast.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchJargon(id, callback, asyncState);
        }
        
        private object[] OnEndFetchJargon(System.IAsyncResult result)
        {
            string retVal = ((IDataService)(this)).EndFetchJargon(result);
            // The fetched item arrives as a string and is wrapped at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJargonCompleted(object state)
        {
            if ((this.FetchJargonCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // FetchJargonCompletedEventArgs receives the one-element results array.
                this.FetchJargonCompleted(this, new FetchJargonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchJargonAsync(long id)
        {
            this.FetchJargonAsync(id, null);
        }
        
        public void FetchJargonAsync(long id, object userState)
        {
            if ((this.onBeginFetchJargonDelegate == null))
            {
                this.onBeginFetchJargonDelegate = new BeginOperationDelegate(this.OnBeginFetchJargon);
            }
            if ((this.onEndFetchJargonDelegate == null))
            {
                this.onEndFetchJargonDelegate = new EndOperationDelegate(this.OnEndFetchJargon);
            }
            if ((this.onFetchJargonCompletedDelegate == null))
            {
                this.onFetchJargonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJargonCompleted);
            }
            // Packs the id as the sole element for OnBeginFetchJargon.
            base.InvokeAsync(this.onBeginFetchJargonDelegate, new object[] {
                        id}, this.onEndFetchJargonDelegate, this.onFetchJargonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginJargonExists(int companyId, string regionCode, System.AsyncCallback callback, object asyncState)
        {
            // Sends both the company id and the region code in one request.
            return base.Channel.BeginJargonExists(companyId, regionCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndJargonExists(System.IAsyncResult result)
        {
            return base.Channel.EndJargonExists(result);
        }
        
        /// <summary>
        /// Reads two slots: index 0 is companyId and index 1 is regionCode, matching the order in
        /// JargonExistsAsync. For example, JargonExistsAsync(7, "R1") builds {7, "R1"}, and this
        /// method then calls BeginJargonExists(7, "R1", ...).
        /// </summary>
        private System.IAsyncResult OnBeginJargonExists(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // A null regionCode in the array casts to null without throwing and is sent as is.
            string regionCode = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginJargonExists(companyId, regionCode, callback, asyncState);
        }
        
        private object[] OnEndJargonExists(System.IAsyncResult result)
        {
            // The reply is a bool boxed into the array, so e.Results[0] holds a boxed bool rather
            // than a string as in the other fetches.
            bool retVal = ((IDataService)(this)).EndJargonExists(result);
            return new object[] {
                    retVal};
        }
        
        private void OnJargonExistsCompleted(object state)
        {
            if ((this.JargonExistsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // JargonExistsCompletedEventArgs receives the array holding the boxed bool.
                this.JargonExistsCompleted(this, new JargonExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void JargonExistsAsync(int companyId, string regionCode)
        {
            this.JargonExistsAsync(companyId, regionCode, null);
        }
        
        public void JargonExistsAsync(int companyId, string regionCode, object userState)
        {
            if ((this.onBeginJargonExistsDelegate == null))
            {
                this.onBeginJargonExistsDelegate = new BeginOperationDelegate(this.OnBeginJargonExists);
            }
            if ((this.onEndJargonExistsDelegate == null))
            {
                this.onEndJargonExistsDelegate = new EndOperationDelegate(this.OnEndJargonExists);
            }
            if ((this.onJargonExistsCompletedDelegate == null))
            {
                this.onJargonExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJargonExistsCompleted);
            }
            // The elements must stay in the order companyId, then regionCode. Swapping them would
            // make the int unboxing in OnBeginJargonExists throw InvalidCastException.
            base.InvokeAsync(this.onBeginJargonExistsDelegate, new object[] {
                        companyId,
                        regionCode}, this.onEndJargonExistsDelegate, this.onJargonExistsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hands the jargon object to the channel for saving.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveJargon(Pelratia.AdvancedServices.Settings.Jargon jargon, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveJargon(jargon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveJargon(System.IAsyncResult result)
        {
            return base.Channel.EndSaveJargon(result);
        }
        
        private System.IAsyncResult OnBeginSaveJargon(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Casts index 0 back to the jargon packed by SaveJargonAsync; a null entry stays null.
            Pelratia.AdvancedServices.Settings.Jargon jargon = ((Pelratia.AdvancedServices.Settings.Jargon)(inValues[0]));
            return ((IDataService)(this)).BeginSaveJargon(jargon, callback, asyncState);
        }
        
        private object[] OnEndSaveJargon(System.IAsyncResult result)
        {
            // A save fault is thrown here and reported as e.Error. Otherwise the returned string
            // is wrapped at index 0.
            string retVal = ((IDataService)(this)).EndSaveJargon(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveJargonCompleted(object state)
        {
            if ((this.SaveJargonCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // SaveJargonCompletedEventArgs receives the results array holding the save reply.
                this.SaveJargonCompleted(this, new SaveJargonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveJargonAsync(Pelratia.AdvancedServices.Settings.Jargon jargon)
        {
            this.SaveJargonAsync(jargon, null);
        }
        
        public void SaveJargonAsync(Pelratia.AdvancedServices.Settings.Jargon jargon, object userState)
        {
            if ((this.onBeginSaveJargonDelegate == null))
            {
                this.onBeginSaveJargonDelegate = new BeginOperationDelegate(this.OnBeginSaveJargon);
            }
            if ((this.onEndSaveJargonDelegate == null))
            {
                this.onEndSaveJargonDelegate = new EndOperationDelegate(this.OnEndSaveJargon);
            }
            if ((this.onSaveJargonCompletedDelegate == null))
            {
                this.onSaveJargonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveJargonCompleted);
            }
            // Packs the jargon as the sole element, matching index 0 in OnBeginSaveJargon.
            base.InvokeAsync(this.onBeginSaveJargonDelegate, new object[] {
                        jargon}, this.onEndSaveJargonDelegate, this.onSaveJargonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteJargon(Pelratia.AdvancedServices.Settings.Jargon jargon, System.AsyncCallback callback, object asyncState)
        {
            // Delete sends the whole jargon object to the channel.
            return base.Channel.BeginDeleteJargon(jargon, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteJargon(System.IAsyncResult result)
        {
            // The call returns nothing, but a service fault for the delete is thrown here.
            base.Channel.EndDeleteJargon(result);
        }
        
        private System.IAsyncResult OnBeginDeleteJargon(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            Pelratia.AdvancedServices.Settings.Jargon jargon = ((Pelratia.AdvancedServices.Settings.Jargon)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteJargon(jargon, callback, asyncState);
        }
        
        /// <summary>
        /// Returns null after End because the delete has no reply, so e.Results is null for this
        /// operation.
        /// </summary>
        private object[] OnEndDeleteJargon(System.IAsyncResult result)
        {
            ((IDataService)(this)).EndDeleteJargon(result);
            return null;
        }
        
        private void OnDeleteJargonCompleted(object state)
        {
            if ((this.DeleteJargonCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Uses AsyncCompletedEventArgs with no results, as for deleting a postcode
                // delivery slot.
                this.DeleteJargonCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteJargonAsync(Pelratia.AdvancedServices.Settings.Jargon jargon)
        {
            this.DeleteJargonAsync(jargon, null);
        }
        
        public void DeleteJargonAsync(Pelratia.AdvancedServices.Settings.Jargon jargon, object userState)
        {
            if ((this.onBeginDeleteJargonDelegate == null))
            {
                this.onBeginDeleteJargonDelegate = new BeginOperationDelegate(this.OnBeginDeleteJargon);
            }
            if ((this.onEndDeleteJargonDelegate == null))
            {
                this.onEndDeleteJargonDelegate = new EndOperationDelegate(this.OnEndDeleteJargon);
            }
            if ((this.onDeleteJargonCompletedDelegate == null))
            {
                this.onDeleteJargonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteJargonCompleted);
            }
            // Packs the jargon at index 0 for OnBeginDeleteJargon.
            base.InvokeAsync(this.onBeginDeleteJargonDelegate, new object[] {
                        jargon}, this.onEndDeleteJargonDelegate, this.onDeleteJargonCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJargonForUser(int companyId, string regionCode, System.AsyncCallback callback, object asyncState)
        {
            // Takes the same company id and region code pair as the existence check, but the reply
            // is a string rather than a bool.
            return base.Channel.BeginFetchJargonForUser(companyId, regionCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJargonForUser(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJargonForUser(result);
        }
        
        private System.IAsyncResult OnBeginFetchJargonForUser(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 must be the boxed int companyId placed first by FetchJargonForUserAsync.
            int companyId = ((int)(inValues[0]));
            // Index 1 is regionCode; a null value casts to null.
            string regionCode = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchJargonForUser(companyId, regionCode, callback, asyncState);
        }
        
        private object[] OnEndFetchJargonForUser(System.IAsyncResult result)
        {
            // The user's jargon arrives as a string and is wrapped at index 0.
            string retVal = ((IDataService)(this)).EndFetchJargonForUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJargonForUserCompleted(object state)
        {
            if ((this.FetchJargonForUserCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // FetchJargonForUserCompletedEventArgs receives the one-element results array.
                this.FetchJargonForUserCompleted(this, new FetchJargonForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void FetchJargonForUserAsync(int companyId, string regionCode)
        {
            this.FetchJargonForUserAsync(companyId, regionCode, null);
        }
        
        public void FetchJargonForUserAsync(int companyId, string regionCode, object userState)
        {
            if ((this.onBeginFetchJargonForUserDelegate == null))
            {
                this.onBeginFetchJargonForUserDelegate = new BeginOperationDelegate(this.OnBeginFetchJargonForUser);
            }
            if ((this.onEndFetchJargonForUserDelegate == null))
            {
                this.onEndFetchJargonForUserDelegate = new EndOperationDelegate(this.OnEndFetchJargonForUser);
            }
            if ((this.onFetchJargonForUserCompletedDelegate == null))
            {
                this.onFetchJargonForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJargonForUserCompleted);
            }
            // Keeps companyId before regionCode, the order that OnBeginFetchJargonForUser reads
            // back.
            base.InvokeAsync(this.onBeginFetchJargonForUserDelegate, new object[] {
                        companyId,
                        regionCode}, this.onEndFetchJargonForUserDelegate, this.onFetchJargonForUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchJargonKeyCollection(System.AsyncCallback callback, object asyncState)
        {
            // Takes no operation arguments, so only the callback and state are forwarded.
            return base.Channel.BeginFetchJargonKeyCollection(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchJargonKeyCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchJargonKeyCollection(result);
        }
        
        /// <summary>
        /// Ignores inValues because the key collection fetch has no parameters.
        /// </summary>
        private System.IAsyncResult OnBeginFetchJargonKeyCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return ((IDataService)(this)).BeginFetchJargonKeyCollection(callback, asyncState);
        }
        
        private object[] OnEndFetchJargonKeyCollection(System.IAsyncResult result)
        {
            // The key collection comes back as one string and is wrapped at index 0 of the
            // results.
            string retVal = ((IDataService)(this)).EndFetchJargonKeyCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJargonKeyCollectionCompleted(object state)
        {
            if ((this.FetchJargonKeyCollectionCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // FetchJargonKeyCollectionCompletedEventArgs receives that one-element array.
                this.FetchJargonKeyCollectionCompleted(this, new FetchJargonKeyCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the key collection fetch without a userState.
        /// </summary>
        public void FetchJargonKeyCollectionAsync()
        {
            // Forwards null as the userState to the overload that accepts one.
            this.FetchJargonKeyCollectionAsync(null);
        }
    }
}
