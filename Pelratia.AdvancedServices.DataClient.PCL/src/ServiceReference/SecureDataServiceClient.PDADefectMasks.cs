/*
 * Client-side asynchronous calls for the PDA inspection, defect-mask and PDA logon operations of
 * the secure data service, with several operations following the same shape. The public XxxAsync
 * method caches three delegates in instance fields and hands the arguments, packed into an object
 * array, to ClientBase.InvokeAsync. InvokeAsync calls OnBeginXxx, which unpacks the array by
 * position and starts the call through the explicit ISecureDataService.BeginXxx. That member
 * forwards to the channel. When the call finishes, OnEndXxx collects the return value into an
 * object array, and OnXxxCompleted raises the public XxxCompleted event with those results plus
 * any error, cancellation flag and user state.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    using System;

    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {

        /// <summary>
        /// Completion callback for SavePDAInspectionAsync, run by InvokeAsync through the
        /// synchronization context captured when the call was started, so subscribers on a UI
        /// thread are notified on that thread.
        /// </summary>
        private void OnSavePDAInspectionCompleted(object state)
        {
            // With no subscriber the outcome is dropped, including any error from the End call,
            // because InvokeAsync reports failures through the event arguments rather than
            // throwing.
            if ((this.SavePDAInspectionCompleted != null))
            {
                // InvokeAsync always hands its completion callback an
                // InvokeAsyncCompletedEventArgs boxed as object, so this cast matches what the
                // base class supplies.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // A plain AsyncCompletedEventArgs carries no Results, so subscribers learn only
                // whether the save failed or was cancelled, never a returned value.
                this.SavePDAInspectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the save with a null user state, so handlers cannot
        /// tell concurrent saves apart by UserState.
        /// </summary>
        public void SavePDAInspectionAsync(int companyId, string compressedInspection)
        {
            this.SavePDAInspectionAsync(companyId, compressedInspection, null);
        }

        /// <summary>
        /// Starts the save without blocking, and the outcome arrives only through
        /// SavePDAInspectionCompleted. The userState object is passed back untouched in the event
        /// arguments so a caller can match results to requests.
        /// </summary>
        public void SavePDAInspectionAsync(int companyId, string compressedInspection, object userState)
        {
            // Each delegate is created on first use and reused afterwards, so repeated calls do
            // not allocate new delegate instances.
            if ((this.onBeginSavePDAInspectionDelegate == null))
            {
                this.onBeginSavePDAInspectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePDAInspection);
            }
            if ((this.onEndSavePDAInspectionDelegate == null))
            {
                this.onEndSavePDAInspectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePDAInspection);
            }
            // The SendOrPostCallback is what InvokeAsync posts to the captured context once the
            // End step has run.
            if ((this.onSavePDAInspectionCompletedDelegate == null))
            {
                this.onSavePDAInspectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDAInspectionCompleted);
            }
            // The array order, companyId first and compressedInspection second, is the order the
            // begin delegate reads back by index, so both sides must change together.
            base.InvokeAsync(this.onBeginSavePDAInspectionDelegate, new object[] {
                        companyId,
                        compressedInspection}, this.onEndSavePDAInspectionDelegate, this.onSavePDAInspectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member hidden from normal IntelliSense listings by EditorBrowsable
        /// Advanced; it passes the call straight to the channel proxy and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDADefectMaskCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchPDADefectMaskCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call started by BeginFetchPDADefectMaskCollection; it must receive
        /// the IAsyncResult returned from that Begin call, and a service fault surfaces here as an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDADefectMaskCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPDADefectMaskCollection(result);
        }

        /// <summary>
        /// Begin delegate used by InvokeAsync: it rebuilds typed arguments from the object array
        /// built in FetchPDADefectMaskCollectionAsync and starts the call through the interface.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDADefectMaskCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Slot 0 holds the boxed int placed there by the public method; unboxing to any other
            // type would throw InvalidCastException.
            int companyId = ((int)(inValues[0]));
            // Casting this to the interface is required to reach the explicit implementation,
            // which is not callable through the class type.
            return ((ISecureDataService)(this)).BeginFetchPDADefectMaskCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// End delegate: InvokeAsync calls it with the completed IAsyncResult and stores the
        /// returned array as the event's Results. An exception thrown here ends up in the event's
        /// Error instead of propagating.
        /// </summary>
        private object[] OnEndFetchPDADefectMaskCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchPDADefectMaskCollection(result);
            // The single string result is wrapped so it fits the object-array shape InvokeAsync
            // expects for any number of outputs.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchPDADefectMaskCollectionCompleted on the captured context, passing the whole
        /// Results array to the event-args type, which reads the returned string from it.
        /// </summary>
        private void OnFetchPDADefectMaskCollectionCompleted(object state)
        {
            if ((this.FetchPDADefectMaskCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDADefectMaskCollectionCompleted(this, new FetchPDADefectMaskCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the collection fetch with a null user state.
        /// </summary>
        public void FetchPDADefectMaskCollectionAsync(int companyId)
        {
            this.FetchPDADefectMaskCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Non-blocking fetch of the defect-mask collection for one company; the string result
        /// reaches subscribers of FetchPDADefectMaskCollectionCompleted.
        /// </summary>
        public void FetchPDADefectMaskCollectionAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchPDADefectMaskCollectionDelegate == null))
            {
                this.onBeginFetchPDADefectMaskCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDADefectMaskCollection);
            }
            if ((this.onEndFetchPDADefectMaskCollectionDelegate == null))
            {
                this.onEndFetchPDADefectMaskCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDADefectMaskCollection);
            }
            if ((this.onFetchPDADefectMaskCollectionCompletedDelegate == null))
            {
                this.onFetchPDADefectMaskCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDADefectMaskCollectionCompleted);
            }
            // Only companyId is sent, so the array has one element, matching the single read at
            // index 0 in the begin delegate.
            base.InvokeAsync(this.onBeginFetchPDADefectMaskCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDADefectMaskCollectionDelegate, this.onFetchPDADefectMaskCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards both keys to the channel; the id is a long, unlike companyId, which is an int.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDADefectMask(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchPDADefectMask(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's string for the single defect mask.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDADefectMask(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPDADefectMask(result);
        }

        /// <summary>
        /// Unpacks the two keys by position. For FetchPDADefectMaskAsync(5, 42L) the array is {5,
        /// 42L}, so slot 0 unboxes to 5 and slot 1 to 42L.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDADefectMask(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // The value was boxed from a long parameter, so unboxing as long succeeds; an int
            // placed here would fail the cast.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDADefectMask(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the returned string for InvokeAsync, which later passes the array into
        /// FetchPDADefectMaskCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchPDADefectMask(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchPDADefectMask(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback for FetchPDADefectMaskAsync; it does nothing unless
        /// FetchPDADefectMaskCompleted has subscribers.
        /// </summary>
        private void OnFetchPDADefectMaskCompleted(object state)
        {
            if ((this.FetchPDADefectMaskCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDADefectMaskCompleted(this, new FetchPDADefectMaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchPDADefectMaskAsync(int companyId, long id)
        {
            this.FetchPDADefectMaskAsync(companyId, id, null);
        }

        /// <summary>
        /// Fetches one defect mask by company and id without blocking; userState comes back in the
        /// event arguments.
        /// </summary>
        public void FetchPDADefectMaskAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchPDADefectMaskDelegate == null))
            {
                this.onBeginFetchPDADefectMaskDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDADefectMask);
            }
            if ((this.onEndFetchPDADefectMaskDelegate == null))
            {
                this.onEndFetchPDADefectMaskDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDADefectMask);
            }
            if ((this.onFetchPDADefectMaskCompletedDelegate == null))
            {
                this.onFetchPDADefectMaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDADefectMaskCompleted);
            }
            // Argument order here must stay companyId then id, as read by
            // OnBeginFetchPDADefectMask.
            base.InvokeAsync(this.onBeginFetchPDADefectMaskDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchPDADefectMaskDelegate, this.onFetchPDADefectMaskCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a whole DefectMask object to the service and asks whether it exists; the object is
        /// serialized by the channel when the call is made.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginCheckIfPDADefectMaskExists(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCheckIfPDADefectMaskExists(companyId, defectMask, callback, asyncState);
        }

        /// <summary>
        /// The only operation in this group that returns a bool rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ISecureDataService.EndCheckIfPDADefectMaskExists(System.IAsyncResult result)
        {
            return base.Channel.EndCheckIfPDADefectMaskExists(result);
        }

        /// <summary>
        /// Begin delegate for the existence check, reading the company id and the mask back out of
        /// the array.
        /// </summary>
        private System.IAsyncResult OnBeginCheckIfPDADefectMaskExists(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // A null mask stored in the array passes this reference cast unchanged and is sent to
            // the service as null.
            Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask = ((Pelratia.AdvancedServices.PDAInspections.DefectMask)(inValues[1]));
            return ((ISecureDataService)(this)).BeginCheckIfPDADefectMaskExists(companyId, defectMask, callback, asyncState);
        }

        /// <summary>
        /// The bool result is boxed into a one-element array; the event-args type receives that
        /// array as Results.
        /// </summary>
        private object[] OnEndCheckIfPDADefectMaskExists(System.IAsyncResult result)
        {
            bool retVal = ((ISecureDataService)(this)).EndCheckIfPDADefectMaskExists(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises CheckIfPDADefectMaskExistsCompleted with the boxed answer, or with the error if
        /// the End call failed.
        /// </summary>
        private void OnCheckIfPDADefectMaskExistsCompleted(object state)
        {
            if ((this.CheckIfPDADefectMaskExistsCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfPDADefectMaskExistsCompleted(this, new CheckIfPDADefectMaskExistsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the existence check with a null user state.
        /// </summary>
        public void CheckIfPDADefectMaskExistsAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask)
        {
            this.CheckIfPDADefectMaskExistsAsync(companyId, defectMask, null);
        }

        /// <summary>
        /// Non-blocking existence check. The mask reference is held in the argument array until the
        /// begin delegate runs, so changes made to it before then may be what gets sent.
        /// </summary>
        public void CheckIfPDADefectMaskExistsAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask defectMask, object userState)
        {
            if ((this.onBeginCheckIfPDADefectMaskExistsDelegate == null))
            {
                this.onBeginCheckIfPDADefectMaskExistsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginCheckIfPDADefectMaskExists);
            }
            if ((this.onEndCheckIfPDADefectMaskExistsDelegate == null))
            {
                this.onEndCheckIfPDADefectMaskExistsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndCheckIfPDADefectMaskExists);
            }
            if ((this.onCheckIfPDADefectMaskExistsCompletedDelegate == null))
            {
                this.onCheckIfPDADefectMaskExistsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfPDADefectMaskExistsCompleted);
            }
            // companyId at index 0 and defectMask at index 1, the positions the begin delegate
            // casts from.
            base.InvokeAsync(this.onBeginCheckIfPDADefectMaskExistsDelegate, new object[] {
                        companyId,
                        defectMask}, this.onEndCheckIfPDADefectMaskExistsDelegate, this.onCheckIfPDADefectMaskExistsCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes the mask to be saved through to the channel; the service replies with a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSavePDADefectMask(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSavePDADefectMask(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSavePDADefectMask(System.IAsyncResult result)
        {
            return base.Channel.EndSavePDADefectMask(result);
        }

        /// <summary>
        /// Rebuilds the save arguments from the array; the mask is cast back to DefectMask from
        /// slot 1.
        /// </summary>
        private System.IAsyncResult OnBeginSavePDADefectMask(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDAInspections.DefectMask instance = ((Pelratia.AdvancedServices.PDAInspections.DefectMask)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSavePDADefectMask(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the save result string for InvokeAsync.
        /// </summary>
        private object[] OnEndSavePDADefectMask(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSavePDADefectMask(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Delivers the save outcome through SavePDADefectMaskCompleted, unlike SavePDAInspection,
        /// whose completion carries no result.
        /// </summary>
        private void OnSavePDADefectMaskCompleted(object state)
        {
            if ((this.SavePDADefectMaskCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SavePDADefectMaskCompleted(this, new SavePDADefectMaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the save with a null user state.
        /// </summary>
        public void SavePDADefectMaskAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance)
        {
            this.SavePDADefectMaskAsync(companyId, instance, null);
        }

        /// <summary>
        /// Saves a defect mask without blocking; check the event's Error before reading any result.
        /// </summary>
        public void SavePDADefectMaskAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance, object userState)
        {
            if ((this.onBeginSavePDADefectMaskDelegate == null))
            {
                this.onBeginSavePDADefectMaskDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSavePDADefectMask);
            }
            if ((this.onEndSavePDADefectMaskDelegate == null))
            {
                this.onEndSavePDADefectMaskDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSavePDADefectMask);
            }
            if ((this.onSavePDADefectMaskCompletedDelegate == null))
            {
                this.onSavePDADefectMaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSavePDADefectMaskCompleted);
            }
            // Argument order companyId then instance must match OnBeginSavePDADefectMask.
            base.InvokeAsync(this.onBeginSavePDADefectMaskDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSavePDADefectMaskDelegate, this.onSavePDADefectMaskCompletedDelegate, userState);
        }

        /// <summary>
        /// Delete takes the whole mask object, not just an id, and forwards it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeletePDADefectMask(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeletePDADefectMask(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's string reply to the delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndDeletePDADefectMask(System.IAsyncResult result)
        {
            return base.Channel.EndDeletePDADefectMask(result);
        }

        /// <summary>
        /// Begin delegate for delete; the same positional layout as save, with the company at index
        /// 0 and the mask at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePDADefectMask(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDAInspections.DefectMask instance = ((Pelratia.AdvancedServices.PDAInspections.DefectMask)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeletePDADefectMask(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the delete reply string for the completion event.
        /// </summary>
        private object[] OnEndDeletePDADefectMask(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndDeletePDADefectMask(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises DeletePDADefectMaskCompleted only when a handler is attached.
        /// </summary>
        private void OnDeletePDADefectMaskCompleted(object state)
        {
            if ((this.DeletePDADefectMaskCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePDADefectMaskCompleted(this, new DeletePDADefectMaskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeletePDADefectMaskAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance)
        {
            this.DeletePDADefectMaskAsync(companyId, instance, null);
        }

        /// <summary>
        /// Deletes a mask without blocking; completion, failure and cancellation all arrive through
        /// DeletePDADefectMaskCompleted.
        /// </summary>
        public void DeletePDADefectMaskAsync(int companyId, Pelratia.AdvancedServices.PDAInspections.DefectMask instance, object userState)
        {
            if ((this.onBeginDeletePDADefectMaskDelegate == null))
            {
                this.onBeginDeletePDADefectMaskDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeletePDADefectMask);
            }
            if ((this.onEndDeletePDADefectMaskDelegate == null))
            {
                this.onEndDeletePDADefectMaskDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeletePDADefectMask);
            }
            if ((this.onDeletePDADefectMaskCompletedDelegate == null))
            {
                this.onDeletePDADefectMaskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePDADefectMaskCompleted);
            }
            // The instance goes into slot 1, which OnBeginDeletePDADefectMask casts back to
            // DefectMask.
            base.InvokeAsync(this.onBeginDeletePDADefectMaskDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeletePDADefectMaskDelegate, this.onDeletePDADefectMaskCompletedDelegate, userState);
        }

        /// <summary>
        /// parentGuid is sent as a plain string; no parsing or format check happens on this side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDALogonsForParent(int companyId, string parentGuid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchPDALogonsForParent(companyId, parentGuid, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDALogonsForParent(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPDALogonsForParent(result);
        }

        /// <summary>
        /// Begin delegate for the logon fetch, reading the company id and the parent key by
        /// position.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDALogonsForParent(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // A null parentGuid passes this cast and is forwarded as null.
            string parentGuid = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchPDALogonsForParent(companyId, parentGuid, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string of logons returned by the service.
        /// </summary>
        private object[] OnEndFetchPDALogonsForParent(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchPDALogonsForParent(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchPDALogonsForParentCompleted on the captured context with the wrapped result.
        /// </summary>
        private void OnFetchPDALogonsForParentCompleted(object state)
        {
            if ((this.FetchPDALogonsForParentCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDALogonsForParentCompleted(this, new FetchPDALogonsForParentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchPDALogonsForParentAsync(int companyId, string parentGuid)
        {
            this.FetchPDALogonsForParentAsync(companyId, parentGuid, null);
        }

        /// <summary>
        /// Fetches logons for a parent without blocking; userState is returned in the event
        /// arguments unchanged.
        /// </summary>
        public void FetchPDALogonsForParentAsync(int companyId, string parentGuid, object userState)
        {
            if ((this.onBeginFetchPDALogonsForParentDelegate == null))
            {
                this.onBeginFetchPDALogonsForParentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDALogonsForParent);
            }
            if ((this.onEndFetchPDALogonsForParentDelegate == null))
            {
                this.onEndFetchPDALogonsForParentDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDALogonsForParent);
            }
            if ((this.onFetchPDALogonsForParentCompletedDelegate == null))
            {
                this.onFetchPDALogonsForParentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDALogonsForParentCompleted);
            }
            // companyId then parentGuid, matching the indices read in the begin delegate.
            base.InvokeAsync(this.onBeginFetchPDALogonsForParentDelegate, new object[] {
                        companyId,
                        parentGuid}, this.onEndFetchPDALogonsForParentDelegate, this.onFetchPDALogonsForParentCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the work-reference search to the channel as given, with no trimming or
        /// validation here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSearchPDALogonByWorkReference(int companyId, string workReference, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchPDALogonByWorkReference(companyId, workReference, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSearchPDALogonByWorkReference(System.IAsyncResult result)
        {
            return base.Channel.EndSearchPDALogonByWorkReference(result);
        }

        /// <summary>
        /// Begin delegate for the search: index 0 is the company, index 1 the work reference.
        /// </summary>
        private System.IAsyncResult OnBeginSearchPDALogonByWorkReference(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string workReference = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSearchPDALogonByWorkReference(companyId, workReference, callback, asyncState);
        }

        /// <summary>
        /// Wraps the search result string for the completion event.
        /// </summary>
        private object[] OnEndSearchPDALogonByWorkReference(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSearchPDALogonByWorkReference(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SearchPDALogonByWorkReferenceCompleted, passing Results, Error, Cancelled and
        /// UserState through to its event-args type.
        /// </summary>
        private void OnSearchPDALogonByWorkReferenceCompleted(object state)
        {
            if ((this.SearchPDALogonByWorkReferenceCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchPDALogonByWorkReferenceCompleted(this, new SearchPDALogonByWorkReferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SearchPDALogonByWorkReferenceAsync(int companyId, string workReference)
        {
            this.SearchPDALogonByWorkReferenceAsync(companyId, workReference, null);
        }

        /// <summary>
        /// Searches logons by work reference without blocking; the outcome arrives only through the
        /// completion event.
        /// </summary>
        public void SearchPDALogonByWorkReferenceAsync(int companyId, string workReference, object userState)
        {
            if ((this.onBeginSearchPDALogonByWorkReferenceDelegate == null))
            {
                this.onBeginSearchPDALogonByWorkReferenceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSearchPDALogonByWorkReference);
            }
            if ((this.onEndSearchPDALogonByWorkReferenceDelegate == null))
            {
                this.onEndSearchPDALogonByWorkReferenceDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSearchPDALogonByWorkReference);
            }
            if ((this.onSearchPDALogonByWorkReferenceCompletedDelegate == null))
            {
                this.onSearchPDALogonByWorkReferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchPDALogonByWorkReferenceCompleted);
            }
            // Two-element argument array in the order the begin delegate expects.
            base.InvokeAsync(this.onBeginSearchPDALogonByWorkReferenceDelegate, new object[] {
                        companyId,
                        workReference}, this.onEndSearchPDALogonByWorkReferenceDelegate, this.onSearchPDALogonByWorkReferenceCompletedDelegate, userState);
        }

        /// <summary>
        /// Requests the inspection definitions for one company through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAInspectionDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchPDAInspectionDefinitionCollection(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAInspectionDefinitionCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPDAInspectionDefinitionCollection(result);
        }

        /// <summary>
        /// Begin delegate reading only the company id, since this operation takes no other input.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAInspectionDefinitionCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAInspectionDefinitionCollection(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the definitions string for InvokeAsync.
        /// </summary>
        private object[] OnEndFetchPDAInspectionDefinitionCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAInspectionDefinitionCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchPDAInspectionDefinitionCollectionCompleted when a handler is attached.
        /// </summary>
        private void OnFetchPDAInspectionDefinitionCollectionCompleted(object state)
        {
            if ((this.FetchPDAInspectionDefinitionCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionDefinitionCollectionCompleted(this, new FetchPDAInspectionDefinitionCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchPDAInspectionDefinitionCollectionAsync(int companyId)
        {
            this.FetchPDAInspectionDefinitionCollectionAsync(companyId, null);
        }

        /// <summary>
        /// Non-blocking fetch of the inspection definitions; the result reaches
        /// FetchPDAInspectionDefinitionCollectionCompleted.
        /// </summary>
        public void FetchPDAInspectionDefinitionCollectionAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchPDAInspectionDefinitionCollectionDelegate == null))
            {
                this.onBeginFetchPDAInspectionDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchPDAInspectionDefinitionCollection);
            }
            if ((this.onEndFetchPDAInspectionDefinitionCollectionDelegate == null))
            {
                this.onEndFetchPDAInspectionDefinitionCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchPDAInspectionDefinitionCollection);
            }
            if ((this.onFetchPDAInspectionDefinitionCollectionCompletedDelegate == null))
            {
                this.onFetchPDAInspectionDefinitionCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchPDAInspectionDefinitionCollectionCompleted);
            }
            // A single-element array holding companyId, read back at index 0.
            base.InvokeAsync(this.onBeginFetchPDAInspectionDefinitionCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchPDAInspectionDefinitionCollectionDelegate, this.onFetchPDAInspectionDefinitionCollectionCompletedDelegate, userState);
        }

        /// <summary>
        /// Separate service operation from the plain definitions fetch: same input, but its own
        /// Begin and End pair on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchPDAInspectionDefinitionCollectionWithTemplates(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchPDAInspectionDefinitionCollectionWithTemplates(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchPDAInspectionDefinitionCollectionWithTemplates(System.IAsyncResult result)
        {
            return base.Channel.EndFetchPDAInspectionDefinitionCollectionWithTemplates(result);
        }

        /// <summary>
        /// Begin delegate for the with-templates fetch, reading the company id from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginFetchPDAInspectionDefinitionCollectionWithTemplates(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchPDAInspectionDefinitionCollectionWithTemplates(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the with-templates result string.
        /// </summary>
        private object[] OnEndFetchPDAInspectionDefinitionCollectionWithTemplates(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchPDAInspectionDefinitionCollectionWithTemplates(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchPDAInspectionDefinitionCollectionWithTemplatesCompleted with the wrapped
        /// result, or does nothing if no handler is attached.
        /// </summary>
        private void OnFetchPDAInspectionDefinitionCollectionWithTemplatesCompleted(object state)
        {
            if ((this.FetchPDAInspectionDefinitionCollectionWithTemplatesCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchPDAInspectionDefinitionCollectionWithTemplatesCompleted(this, new FetchPDAInspectionDefinitionCollectionWithTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the with-templates fetch with a null user state, forwarding to the overload that
        /// takes userState.
        /// </summary>
        public void FetchPDAInspectionDefinitionCollectionWithTemplatesAsync(int companyId)
        {
            this.FetchPDAInspectionDefinitionCollectionWithTemplatesAsync(companyId, null);
        }
    }
}
