/*
 * Lets callers invoke fleet, tracker box make, APN setting, conformance notification and alert
 * keyword operations on the secure data service without blocking, and receive the outcome later
 * through an event. Each public XxxAsync method creates and caches three delegates on first use,
 * packs its arguments into an object array, and hands everything to ClientBase.InvokeAsync. WCF
 * then calls the OnBegin delegate, which unpacks the array by position and calls the explicit
 * Begin method that forwards to the channel. When the call finishes, the OnEnd delegate collects
 * the reply into an object array, and the OnCompleted callback raises the matching Completed event
 * on the synchronization context captured when InvokeAsync was called. The argument order in the
 * array must match the indexes that OnBegin reads, and OnEnd must return an array of the shape
 * that the Completed event args read.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {
        #region Async Methods
        /// <summary>
        /// Starts the TrackHaulierJob call without blocking, using the same pattern as the
        /// operations below. companyId, haulierId and jobGuid are packed in that order, so
        /// OnBeginTrackHaulierJob must read index 0 as int, index 1 as int and index 2 as string.
        /// userState comes back unchanged in the completion event args.
        /// </summary>
        public void TrackHaulierJobAsync(int companyId, int haulierId, string jobGuid, object userState)
        {
            // The three delegates are built on the first call and kept in fields, so later calls
            // reuse them and do not allocate new delegate objects. Each field is checked on its
            // own, so one missing delegate does not cause the others to be rebuilt.
            if ((this.onBeginTrackHaulierJobDelegate == null))
            {
                this.onBeginTrackHaulierJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginTrackHaulierJob);
            }
            if ((this.onEndTrackHaulierJobDelegate == null))
            {
                this.onEndTrackHaulierJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndTrackHaulierJob);
            }
            if ((this.onTrackHaulierJobCompletedDelegate == null))
            {
                this.onTrackHaulierJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTrackHaulierJobCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and starts the operation
            // through the begin delegate. When the operation ends, it calls the end delegate and
            // posts the completed callback to that context, with the results, any error, the
            // cancellation flag and userState.
            base.InvokeAsync(this.onBeginTrackHaulierJobDelegate, new object[] {
                        companyId,
                        haulierId,
                        jobGuid}, this.onEndTrackHaulierJobDelegate, this.onTrackHaulierJobCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.SaveFleet Methods
        /// <summary>
        /// Explicit interface member, so it can only be called through an ISecureDataService
        /// reference. The Advanced editor-browsable setting hides it from the default IntelliSense
        /// list, which steers callers toward SaveFleetAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveFleet(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance, System.AsyncCallback callback, object asyncState)
        {
            // Forwards the begin half of the SaveFleet call to the channel proxy. companyId and
            // the FleetGroup are passed through unchanged. The returned IAsyncResult must later be
            // handed to EndSaveFleet.
            return base.Channel.BeginSaveFleet(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Completes SaveFleet and returns the service's string reply. Transport errors and service
        /// faults from the call surface as exceptions here, at the end half, rather than at the
        /// begin half.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveFleet(System.IAsyncResult result)
        {
            return base.Channel.EndSaveFleet(result);
        }

        /// <summary>
        /// Begin delegate handed to InvokeAsync; inValues is the array that SaveFleetAsync built.
        /// </summary>
        private System.IAsyncResult OnBeginSaveFleet(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 must hold a boxed int and index 1 a FleetGroup or null. If SaveFleetAsync
            // changes the order, the cast here fails with InvalidCastException.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.FleetGroup instance = ((Pelratia.AdvancedServices.Vehicles.FleetGroup)(inValues[1]));
            // The cast to the interface is required because BeginSaveFleet is implemented
            // explicitly and cannot be reached through this alone.
            return ((ISecureDataService)(this)).BeginSaveFleet(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// End delegate: it completes the call and wraps the string reply in a one-element array.
        /// InvokeAsync stores that array as Results on the completion args. If EndSaveFleet throws,
        /// InvokeAsync records the exception as the completion Error instead of letting it escape.
        /// </summary>
        private object[] OnEndSaveFleet(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveFleet(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the synchronization context that InvokeAsync captured, so subscribers get the
        /// event there, for example on a UI thread.
        /// </summary>
        private void OnSaveFleetCompleted(object state)
        {
            // With no subscriber the reply is discarded, and so is any Error, so a failed save
            // goes unreported.
            if ((this.SaveFleetCompleted != null))
            {
                // state is always the InvokeAsyncCompletedEventArgs that InvokeAsync posts to this
                // callback. Its Results is the one-element array from OnEndSaveFleet, or null when
                // the call failed.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Passes the whole Results array to SaveFleetCompletedEventArgs together with
                // Error, Cancelled and UserState, so the event args read the string reply out of
                // that array.
                this.SaveFleetCompleted(this, new SaveFleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState. With a null userState, overlapping SaveFleet
        /// calls cannot be told apart in the Completed handler.
        /// </summary>
        public void SaveFleetAsync(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance)
        {
            this.SaveFleetAsync(companyId, instance, null);
        }

        /// <summary>
        /// userState is returned untouched in the event args. Passing a distinct value for each
        /// call lets a single SaveFleetCompleted handler match replies to requests when several
        /// saves are in flight.
        /// </summary>
        public void SaveFleetAsync(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance, object userState)
        {
            if ((this.onBeginSaveFleetDelegate == null))
            {
                this.onBeginSaveFleetDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveFleet);
            }
            if ((this.onEndSaveFleetDelegate == null))
            {
                this.onEndSaveFleetDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveFleet);
            }
            if ((this.onSaveFleetCompletedDelegate == null))
            {
                this.onSaveFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveFleetCompleted);
            }
            // Argument order here sets the index contract that OnBeginSaveFleet reads: companyId
            // at index 0, instance at index 1.
            base.InvokeAsync(this.onBeginSaveFleetDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveFleetDelegate, this.onSaveFleetCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.DeleteFleet Methods
        /// <summary>
        /// Begin half of DeleteFleet. Like the other explicit members, it is hidden from the
        /// default editor view and reached only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteFleet(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance, System.AsyncCallback callback, object asyncState)
        {
            // Forwards companyId and the FleetGroup to the channel unchanged.
            return base.Channel.BeginDeleteFleet(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// The operation returns nothing, so End only completes the call and rethrows any failure
        /// that the service or transport reported.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteFleet(System.IAsyncResult result)
        {
            base.Channel.EndDeleteFleet(result);
        }

        /// <summary>
        /// Unpacks the array built by DeleteFleetAsync, in the same order and with the same types
        /// as the SaveFleet path.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteFleet(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Vehicles.FleetGroup instance = ((Pelratia.AdvancedServices.Vehicles.FleetGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteFleet(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// There is no reply value, so this returns null instead of an array. InvokeAsync then
        /// carries a null Results, which OnDeleteFleetCompleted never reads.
        /// </summary>
        private object[] OnEndDeleteFleet(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteFleet(result);
            return null;
        }

        /// <summary>
        /// Raises DeleteFleetCompleted only when something is subscribed; otherwise the outcome,
        /// including any Error, is dropped.
        /// </summary>
        private void OnDeleteFleetCompleted(object state)
        {
            if ((this.DeleteFleetCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses the plain AsyncCompletedEventArgs because there is no result to expose.
                // Handlers learn success only from Error being null and Cancelled being false.
                this.DeleteFleetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState that delegates to the three-argument form.
        /// </summary>
        public void DeleteFleetAsync(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance)
        {
            this.DeleteFleetAsync(companyId, instance, null);
        }

        /// <summary>
        /// Same lazy delegate caching and InvokeAsync hand-off as SaveFleetAsync. The argument
        /// order companyId, instance must match what OnBeginDeleteFleet reads.
        /// </summary>
        public void DeleteFleetAsync(int companyId, Pelratia.AdvancedServices.Vehicles.FleetGroup instance, object userState)
        {
            if ((this.onBeginDeleteFleetDelegate == null))
            {
                this.onBeginDeleteFleetDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteFleet);
            }
            if ((this.onEndDeleteFleetDelegate == null))
            {
                this.onEndDeleteFleetDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteFleet);
            }
            if ((this.onDeleteFleetCompletedDelegate == null))
            {
                this.onDeleteFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFleetCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFleetDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteFleetDelegate, this.onDeleteFleetCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.FetchFleet Methods
        /// <summary>
        /// Begin half of FetchFleet. id is a long, unlike companyId, and stays a long through the
        /// object array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFleet(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchFleet(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFleet(System.IAsyncResult result)
        {
            // Returns the fleet reply as a string. The service decides its format, and this client
            // passes it on without parsing.
            return base.Channel.EndFetchFleet(result);
        }

        private System.IAsyncResult OnBeginFetchFleet(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing requires the exact boxed type. This works because FetchFleetAsync takes id
            // as long, so a caller's int argument such as 42 is widened to 42L before boxing. An
            // int boxed directly into this slot would throw InvalidCastException here.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchFleet(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply in a one-element array, which FetchFleetCompletedEventArgs
        /// receives as Results.
        /// </summary>
        private object[] OnEndFetchFleet(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchFleet(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState to subscribers on the captured context.
        /// If the call failed, Results is null and Error is set.
        /// </summary>
        private void OnFetchFleetCompleted(object state)
        {
            if ((this.FetchFleetCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFleetCompleted(this, new FetchFleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchFleetAsync(int companyId, long id)
        {
            this.FetchFleetAsync(companyId, id, null);
        }

        public void FetchFleetAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchFleetDelegate == null))
            {
                this.onBeginFetchFleetDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFleet);
            }
            if ((this.onEndFetchFleetDelegate == null))
            {
                this.onEndFetchFleetDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFleet);
            }
            if ((this.onFetchFleetCompletedDelegate == null))
            {
                this.onFetchFleetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFleetCompleted);
            }
            // companyId is boxed as int and id as long, in that order, which matches the two
            // unboxing casts in OnBeginFetchFleet.
            base.InvokeAsync(this.onBeginFetchFleetDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchFleetDelegate, this.onFetchFleetCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.FetchFleets Methods
        /// <summary>
        /// Begin half of FetchFleets, which sends only the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchFleets(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchFleets(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchFleets(System.IAsyncResult result)
        {
            // The reply is a single string, even though the operation fetches more than one fleet.
            return base.Channel.EndFetchFleets(result);
        }

        private System.IAsyncResult OnBeginFetchFleets(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The array holds only one element, so index 0 is the only position read.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchFleets(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply for FetchFleetsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchFleets(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchFleets(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// As with the other Completed callbacks, nothing is raised when there is no subscriber.
        /// </summary>
        private void OnFetchFleetsCompleted(object state)
        {
            if ((this.FetchFleetsCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchFleetsCompleted(this, new FetchFleetsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchFleetsAsync(int companyId)
        {
            this.FetchFleetsAsync(companyId, null);
        }

        /// <summary>
        /// The same cached three-delegate pattern is used, with a single-element argument array.
        /// </summary>
        public void FetchFleetsAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchFleetsDelegate == null))
            {
                this.onBeginFetchFleetsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchFleets);
            }
            if ((this.onEndFetchFleetsDelegate == null))
            {
                this.onEndFetchFleetsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchFleets);
            }
            if ((this.onFetchFleetsCompletedDelegate == null))
            {
                this.onFetchFleetsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchFleetsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchFleetsDelegate, new object[] {
                        companyId}, this.onEndFetchFleetsDelegate, this.onFetchFleetsCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.FetchTrackerBoxMakes Methods
        /// <summary>
        /// Begin half of FetchTrackerBoxMakes, scoped by company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchTrackerBoxMakes(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrackerBoxMakes(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchTrackerBoxMakes(System.IAsyncResult result)
        {
            // Completes the call and returns the string reply; failures are rethrown here.
            return base.Channel.EndFetchTrackerBoxMakes(result);
        }

        private System.IAsyncResult OnBeginFetchTrackerBoxMakes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads the single boxed int that FetchTrackerBoxMakesAsync packed.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTrackerBoxMakes(companyId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply in a one-element array for the completion args.
        /// </summary>
        private object[] OnEndFetchTrackerBoxMakes(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackerBoxMakes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchTrackerBoxMakesCompleted on the captured context when there is a subscriber.
        /// </summary>
        private void OnFetchTrackerBoxMakesCompleted(object state)
        {
            if ((this.FetchTrackerBoxMakesCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackerBoxMakesCompleted(this, new FetchTrackerBoxMakesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchTrackerBoxMakesAsync(int companyId)
        {
            this.FetchTrackerBoxMakesAsync(companyId, null);
        }

        /// <summary>
        /// Caches the delegates on first use and then starts the call with companyId as the only
        /// argument.
        /// </summary>
        public void FetchTrackerBoxMakesAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchTrackerBoxMakesDelegate == null))
            {
                this.onBeginFetchTrackerBoxMakesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchTrackerBoxMakes);
            }
            if ((this.onEndFetchTrackerBoxMakesDelegate == null))
            {
                this.onEndFetchTrackerBoxMakesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchTrackerBoxMakes);
            }
            if ((this.onFetchTrackerBoxMakesCompletedDelegate == null))
            {
                this.onFetchTrackerBoxMakesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackerBoxMakesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrackerBoxMakesDelegate, new object[] {
                        companyId}, this.onEndFetchTrackerBoxMakesDelegate, this.onFetchTrackerBoxMakesCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.FetchAPNSettings Methods
        /// <summary>
        /// Begin half of FetchAPNSettings, the one operation in this group that takes no request
        /// arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchAPNSettings(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchAPNSettings(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAPNSettings(System.IAsyncResult result)
        {
            // Returns the settings reply as a string, or rethrows the call's failure.
            return base.Channel.EndFetchAPNSettings(result);
        }

        private System.IAsyncResult OnBeginFetchAPNSettings(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is ignored here, which is why FetchAPNSettingsAsync can pass null instead
            // of an empty array.
            return ((ISecureDataService)(this)).BeginFetchAPNSettings(callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply in a one-element array, like the other fetch operations.
        /// </summary>
        private object[] OnEndFetchAPNSettings(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchAPNSettings(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState to FetchAPNSettingsCompleted
        /// subscribers.
        /// </summary>
        private void OnFetchAPNSettingsCompleted(object state)
        {
            if ((this.FetchAPNSettingsCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAPNSettingsCompleted(this, new FetchAPNSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void FetchAPNSettingsAsync()
        {
            this.FetchAPNSettingsAsync(null);
        }

        public void FetchAPNSettingsAsync(object userState)
        {
            if ((this.onBeginFetchAPNSettingsDelegate == null))
            {
                this.onBeginFetchAPNSettingsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchAPNSettings);
            }
            if ((this.onEndFetchAPNSettingsDelegate == null))
            {
                this.onEndFetchAPNSettingsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchAPNSettings);
            }
            if ((this.onFetchAPNSettingsCompletedDelegate == null))
            {
                this.onFetchAPNSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAPNSettingsCompleted);
            }
            // Passes null as the argument array because the begin delegate takes nothing from it.
            // Adding a request parameter later would require both a real array here and an
            // unpacking step in OnBeginFetchAPNSettings.
            base.InvokeAsync(this.onBeginFetchAPNSettingsDelegate, null, this.onEndFetchAPNSettingsDelegate, this.onFetchAPNSettingsCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.FetchConformanceNotificationCollection Methods
        /// <summary>
        /// This operation is keyed by creatorId, not companyId, and the value is passed to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchConformanceNotificationCollection(int creatorId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchConformanceNotificationCollection(creatorId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchConformanceNotificationCollection(System.IAsyncResult result)
        {
            // Completes the call and returns the string reply; any failure surfaces here.
            return base.Channel.EndFetchConformanceNotificationCollection(result);
        }

        private System.IAsyncResult OnBeginFetchConformanceNotificationCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the boxed int creatorId, the only argument.
            int creatorId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchConformanceNotificationCollection(creatorId, callback, asyncState);
        }

        /// <summary>
        /// The string reply becomes Results[0] in the completion args.
        /// </summary>
        private object[] OnEndFetchConformanceNotificationCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchConformanceNotificationCollection(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// When there are no subscribers, the collection reply and any error are dropped.
        /// </summary>
        private void OnFetchConformanceNotificationCollectionCompleted(object state)
        {
            if ((this.FetchConformanceNotificationCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceNotificationCollectionCompleted(this, new FetchConformanceNotificationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchConformanceNotificationCollectionAsync(int creatorId)
        {
            this.FetchConformanceNotificationCollectionAsync(creatorId, null);
        }

        /// <summary>
        /// The same caching and InvokeAsync hand-off as the other operations, with creatorId as the
        /// single packed argument.
        /// </summary>
        public void FetchConformanceNotificationCollectionAsync(int creatorId, object userState)
        {
            if ((this.onBeginFetchConformanceNotificationCollectionDelegate == null))
            {
                this.onBeginFetchConformanceNotificationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceNotificationCollection);
            }
            if ((this.onEndFetchConformanceNotificationCollectionDelegate == null))
            {
                this.onEndFetchConformanceNotificationCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchConformanceNotificationCollection);
            }
            if ((this.onFetchConformanceNotificationCollectionCompletedDelegate == null))
            {
                this.onFetchConformanceNotificationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceNotificationCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchConformanceNotificationCollectionDelegate, new object[] {
                        creatorId}, this.onEndFetchConformanceNotificationCollectionDelegate, this.onFetchConformanceNotificationCollectionCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.FetchConformanceNotification Methods
        /// <summary>
        /// Begin half of FetchConformanceNotification. It takes the same int and long argument pair
        /// as FetchFleet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchConformanceNotification(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchConformanceNotification(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchConformanceNotification(System.IAsyncResult result)
        {
            // Returns the notification reply as a string, or rethrows the failure of the call.
            return base.Channel.EndFetchConformanceNotification(result);
        }

        private System.IAsyncResult OnBeginFetchConformanceNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // As with FetchFleet, the boxed value must be a long.
            // FetchConformanceNotificationAsync guarantees this through its long parameter.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchConformanceNotification(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the reply in a one-element array for
        /// FetchConformanceNotificationCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchConformanceNotification(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchConformanceNotification(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises the completed event on the captured context when there is a subscriber.
        /// </summary>
        private void OnFetchConformanceNotificationCompleted(object state)
        {
            if ((this.FetchConformanceNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceNotificationCompleted(this, new FetchConformanceNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchConformanceNotificationAsync(int companyId, long id)
        {
            this.FetchConformanceNotificationAsync(companyId, id, null);
        }

        /// <summary>
        /// companyId and id are packed in the order that OnBeginFetchConformanceNotification
        /// unboxes them.
        /// </summary>
        public void FetchConformanceNotificationAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchConformanceNotificationDelegate == null))
            {
                this.onBeginFetchConformanceNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceNotification);
            }
            if ((this.onEndFetchConformanceNotificationDelegate == null))
            {
                this.onEndFetchConformanceNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchConformanceNotification);
            }
            if ((this.onFetchConformanceNotificationCompletedDelegate == null))
            {
                this.onFetchConformanceNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchConformanceNotificationDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchConformanceNotificationDelegate, this.onFetchConformanceNotificationCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.SaveConformanceNotification Methods
        /// <summary>
        /// Begin half of SaveConformanceNotification. The ConformanceNotification instance is sent
        /// to the service together with the company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveConformanceNotification(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveConformanceNotification(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveConformanceNotification(System.IAsyncResult result)
        {
            // The save returns a string reply, so callers get feedback only through the completed
            // event's results.
            return base.Channel.EndSaveConformanceNotification(result);
        }

        private System.IAsyncResult OnBeginSaveConformanceNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 must hold a ConformanceNotification or null; any other type fails this cast.
            Pelratia.AdvancedServices.Jobs.ConformanceNotification instance = ((Pelratia.AdvancedServices.Jobs.ConformanceNotification)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveConformanceNotification(companyId, instance, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply for SaveConformanceNotificationCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveConformanceNotification(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveConformanceNotification(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the outcome to subscribers; with no subscriber, both the reply and any error
        /// are discarded.
        /// </summary>
        private void OnSaveConformanceNotificationCompleted(object state)
        {
            if ((this.SaveConformanceNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveConformanceNotificationCompleted(this, new SaveConformanceNotificationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SaveConformanceNotificationAsync(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance)
        {
            this.SaveConformanceNotificationAsync(companyId, instance, null);
        }

        /// <summary>
        /// The same pattern as SaveFleetAsync, with a ConformanceNotification in place of a
        /// FleetGroup at index 1.
        /// </summary>
        public void SaveConformanceNotificationAsync(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance, object userState)
        {
            if ((this.onBeginSaveConformanceNotificationDelegate == null))
            {
                this.onBeginSaveConformanceNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveConformanceNotification);
            }
            if ((this.onEndSaveConformanceNotificationDelegate == null))
            {
                this.onEndSaveConformanceNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveConformanceNotification);
            }
            if ((this.onSaveConformanceNotificationCompletedDelegate == null))
            {
                this.onSaveConformanceNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveConformanceNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginSaveConformanceNotificationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveConformanceNotificationDelegate, this.onSaveConformanceNotificationCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.DeleteConformanceNotification Methods
        /// <summary>
        /// Begin half of DeleteConformanceNotification. It sends the whole instance rather than an
        /// id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteConformanceNotification(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteConformanceNotification(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteConformanceNotification(System.IAsyncResult result)
        {
            // The operation has no reply, so End only completes the call and rethrows any failure.
            base.Channel.EndDeleteConformanceNotification(result);
        }

        private System.IAsyncResult OnBeginDeleteConformanceNotification(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Reads the instance from index 1, matching the order used by
            // DeleteConformanceNotificationAsync.
            Pelratia.AdvancedServices.Jobs.ConformanceNotification instance = ((Pelratia.AdvancedServices.Jobs.ConformanceNotification)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteConformanceNotification(companyId, instance, callback, asyncState);
        }

        private object[] OnEndDeleteConformanceNotification(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteConformanceNotification(result);
            // Returns null because there is no result, so the completion args carry a null Results
            // that is never read.
            return null;
        }

        private void OnDeleteConformanceNotificationCompleted(object state)
        {
            if ((this.DeleteConformanceNotificationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs: only Error, Cancelled and UserState reach
                // handlers.
                this.DeleteConformanceNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteConformanceNotificationAsync(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance)
        {
            this.DeleteConformanceNotificationAsync(companyId, instance, null);
        }

        /// <summary>
        /// Caches the three delegates and starts the delete, packing companyId and then instance.
        /// </summary>
        public void DeleteConformanceNotificationAsync(int companyId, Pelratia.AdvancedServices.Jobs.ConformanceNotification instance, object userState)
        {
            if ((this.onBeginDeleteConformanceNotificationDelegate == null))
            {
                this.onBeginDeleteConformanceNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteConformanceNotification);
            }
            if ((this.onEndDeleteConformanceNotificationDelegate == null))
            {
                this.onEndDeleteConformanceNotificationDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteConformanceNotification);
            }
            if ((this.onDeleteConformanceNotificationCompletedDelegate == null))
            {
                this.onDeleteConformanceNotificationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteConformanceNotificationCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteConformanceNotificationDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteConformanceNotificationDelegate, this.onDeleteConformanceNotificationCompletedDelegate, userState);
        }
        #endregion
        #region ISecureDataService.FetchAlertKeywordCollection Methods
        /// <summary>
        /// Begin half of FetchAlertKeywordCollection, which passes a KeywordType alongside the
        /// company id. In this class the operation is reached only through the interface's Begin
        /// and End pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchAlertKeywordCollection(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchAlertKeywordCollection(companyId, type, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchAlertKeywordCollection(System.IAsyncResult result)
        {
            // Completes the keyword fetch and returns its string reply. The call must use the
            // IAsyncResult returned by the Begin call above, and any failure of the call is
            // rethrown here.
            return base.Channel.EndFetchAlertKeywordCollection(result);
        }
        #endregion
    }
}
