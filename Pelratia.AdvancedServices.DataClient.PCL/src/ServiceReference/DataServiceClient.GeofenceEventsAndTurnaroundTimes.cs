/*
 * Gives one client two asynchronous ways to call the remote data service's geofence,
 * manifest-search and turnaround-time operations. The explicit IDataService Begin/End members
 * forward directly to the channel that ClientBase provides. The public ...Async methods box their
 * arguments into an object array and pass it to ClientBase.InvokeAsync together with three
 * delegates. The begin adapter unpacks that array by position and calls the explicit Begin member.
 * The end adapter wraps the End reply in an array. The completion callback turns ClientBase's
 * completion arguments into the matching public Completed event. Each operation's three delegates
 * are created on its first call and then reused from instance fields.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {

    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {

        /// <summary>
        /// This runs as the SendOrPostCallback that ClientBase.InvokeAsync posts when a
        /// FetchGeofenceIn call finishes. The state argument is the InvokeAsyncCompletedEventArgs
        /// that ClientBase built, which is why the cast is valid on this route. If
        /// FetchGeofenceInCompleted has no subscribers, the outcome is dropped without notice.
        /// </summary>
        private void OnFetchGeofenceInCompleted(object state) {
            if ((this.FetchGeofenceInCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. A handler can therefore match the reply to its call through the userState
                // it passed to FetchGeofenceInAsync.
                this.FetchGeofenceInCompleted(this, new FetchGeofenceInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload supplies null as userState. The Completed handler then sees a null
        /// UserState and cannot use it to tell overlapping calls apart.
        /// </summary>
        public void FetchGeofenceInAsync(long fenceId) {
            this.FetchGeofenceInAsync(fenceId, null);
        }
        
        /// <summary>
        /// This returns as soon as the call has been started. The reply, or any fault, arrives only
        /// through FetchGeofenceInCompleted.
        /// </summary>
        public void FetchGeofenceInAsync(long fenceId, object userState) {
            // All three delegates are built on the first FetchGeofenceIn call and kept in fields.
            // Later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginFetchGeofenceInDelegate == null)) {
                this.onBeginFetchGeofenceInDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceIn);
            }
            if ((this.onEndFetchGeofenceInDelegate == null)) {
                this.onEndFetchGeofenceInDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceIn);
            }
            if ((this.onFetchGeofenceInCompletedDelegate == null)) {
                this.onFetchGeofenceInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceInCompleted);
            }
            // fenceId travels boxed as a long in a one-element array. The begin delegate receives
            // this array as inValues, so the element order and boxed types form the contract
            // between this method and that adapter.
            base.InvokeAsync(this.onBeginFetchGeofenceInDelegate, new object[] {
                        fenceId}, this.onEndFetchGeofenceInDelegate, this.onFetchGeofenceInCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Because this is an explicit interface member, callers reach it only through an
        /// IDataService reference. The Advanced attribute hides it from editor member lists when
        /// advanced members are hidden. It forwards fenceId, callback and asyncState to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceOut(long fenceId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceOut(fenceId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceOut(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceOut(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this begin adapter with the array built in FetchGeofenceOutAsync.
        /// Unboxing index 0 as long works only because a long was boxed there; a boxed int in that
        /// slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long fenceId = ((long)(inValues[0]));
            // Explicit interface members cannot be reached through this directly, so the cast to
            // IDataService is needed to call the forwarding member above.
            return ((IDataService)(this)).BeginFetchGeofenceOut(fenceId, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this end adapter after the channel signals completion. The string
        /// reply goes into index 0, which reaches OnFetchGeofenceOutCompleted as e.Results and is
        /// then passed on to FetchGeofenceOutCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchGeofenceOut(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceOut(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// An exception thrown by the end adapter reaches this callback as e.Error rather than
        /// being thrown on the caller's thread. Handlers should check Error before reading the
        /// result.
        /// </summary>
        private void OnFetchGeofenceOutCompleted(object state) {
            if ((this.FetchGeofenceOutCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceOutCompleted(this, new FetchGeofenceOutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState and otherwise behaves exactly like the one below.
        /// </summary>
        public void FetchGeofenceOutAsync(long fenceId) {
            this.FetchGeofenceOutAsync(fenceId, null);
        }
        
        /// <summary>
        /// This uses the same lazy delegate caching as the FetchGeofenceIn path, wired to the
        /// FetchGeofenceOut adapters. Each call carries its own userState through to
        /// FetchGeofenceOutCompleted.
        /// </summary>
        public void FetchGeofenceOutAsync(long fenceId, object userState) {
            if ((this.onBeginFetchGeofenceOutDelegate == null)) {
                this.onBeginFetchGeofenceOutDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceOut);
            }
            if ((this.onEndFetchGeofenceOutDelegate == null)) {
                this.onEndFetchGeofenceOutDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceOut);
            }
            if ((this.onFetchGeofenceOutCompletedDelegate == null)) {
                this.onFetchGeofenceOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceOutCompleted);
            }
            // Only fenceId is packed into the array. The begin adapter reads it back from index 0.
            base.InvokeAsync(this.onBeginFetchGeofenceOutDelegate, new object[] {
                        fenceId}, this.onEndFetchGeofenceOutDelegate, this.onFetchGeofenceOutCompletedDelegate, userState);
        }

        /// <summary>
        /// The request carries the whole Geofence object rather than an id. The channel serializes
        /// it, and the matching End call returns no value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteGeofenceIn(Pelratia.AdvancedServices.Geofencing.Geofence geofence, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceIn(geofence, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteGeofenceIn(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceIn(result);
        }

        /// <summary>
        /// Index 0 is cast back to Geofence. A null element casts to a null Geofence without error
        /// and is sent on as it is.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteGeofenceIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.Geofence geofence = ((Pelratia.AdvancedServices.Geofencing.Geofence)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteGeofenceIn(geofence, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation returns nothing. The completion callback for it never reads
        /// Results, so no result array is built.
        /// </summary>
        private object[] OnEndDeleteGeofenceIn(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteGeofenceIn(result);
            // Returning null here means e.Results is null when it reaches
            // OnDeleteGeofenceInCompleted.
            return null;
        }
        
        /// <summary>
        /// This uses plain AsyncCompletedEventArgs because there is no reply to expose. Subscribers
        /// learn only whether the call succeeded, failed (through Error) or was cancelled, plus
        /// their UserState.
        /// </summary>
        private void OnDeleteGeofenceInCompleted(object state) {
            if ((this.DeleteGeofenceInCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGeofenceInCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState, so the Completed handler cannot match the reply
        /// to a caller token.
        /// </summary>
        public void DeleteGeofenceInAsync(Pelratia.AdvancedServices.Geofencing.Geofence geofence) {
            this.DeleteGeofenceInAsync(geofence, null);
        }
        
        /// <summary>
        /// The whole Geofence instance becomes the only element of the argument array. It is held
        /// there until the begin adapter runs, so changes made to the object before then may be
        /// sent.
        /// </summary>
        public void DeleteGeofenceInAsync(Pelratia.AdvancedServices.Geofencing.Geofence geofence, object userState) {
            if ((this.onBeginDeleteGeofenceInDelegate == null)) {
                this.onBeginDeleteGeofenceInDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceIn);
            }
            if ((this.onEndDeleteGeofenceInDelegate == null)) {
                this.onEndDeleteGeofenceInDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceIn);
            }
            if ((this.onDeleteGeofenceInCompletedDelegate == null)) {
                this.onDeleteGeofenceInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceInCompleted);
            }
            // The array order must match what OnBeginDeleteGeofenceIn reads: one Geofence at index
            // 0.
            base.InvokeAsync(this.onBeginDeleteGeofenceInDelegate, new object[] {
                        geofence}, this.onEndDeleteGeofenceInDelegate, this.onDeleteGeofenceInCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This mirrors BeginDeleteGeofenceIn for the out direction. The same serialized Geofence
        /// request is forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteGeofenceOut(Pelratia.AdvancedServices.Geofencing.Geofence geofence, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteGeofenceOut(geofence, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteGeofenceOut(System.IAsyncResult result) {
            base.Channel.EndDeleteGeofenceOut(result);
        }

        /// <summary>
        /// This begin adapter reads the Geofence from index 0, matching the array built in
        /// DeleteGeofenceOutAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteGeofenceOut(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Geofencing.Geofence geofence = ((Pelratia.AdvancedServices.Geofencing.Geofence)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteGeofenceOut(geofence, callback, asyncState);
        }
        
        /// <summary>
        /// Null is returned for the same reason as the in-direction delete: the completion callback
        /// builds args without results.
        /// </summary>
        private object[] OnEndDeleteGeofenceOut(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteGeofenceOut(result);
            return null;
        }
        
        /// <summary>
        /// If DeleteGeofenceOutCompleted has no handler, success and failure are both dropped
        /// silently.
        /// </summary>
        private void OnDeleteGeofenceOutCompleted(object state) {
            if ((this.DeleteGeofenceOutCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteGeofenceOutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This convenience overload passes a null userState.
        /// </summary>
        public void DeleteGeofenceOutAsync(Pelratia.AdvancedServices.Geofencing.Geofence geofence) {
            this.DeleteGeofenceOutAsync(geofence, null);
        }
        
        /// <summary>
        /// The delegates for this operation are kept separately from the DeleteGeofenceIn ones, so
        /// each direction caches its own adapters.
        /// </summary>
        public void DeleteGeofenceOutAsync(Pelratia.AdvancedServices.Geofencing.Geofence geofence, object userState) {
            if ((this.onBeginDeleteGeofenceOutDelegate == null)) {
                this.onBeginDeleteGeofenceOutDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteGeofenceOut);
            }
            if ((this.onEndDeleteGeofenceOutDelegate == null)) {
                this.onEndDeleteGeofenceOutDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteGeofenceOut);
            }
            if ((this.onDeleteGeofenceOutCompletedDelegate == null)) {
                this.onDeleteGeofenceOutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteGeofenceOutCompleted);
            }
            // The single Geofence goes into the argument array that OnBeginDeleteGeofenceOut
            // unpacks.
            base.InvokeAsync(this.onBeginDeleteGeofenceOutDelegate, new object[] {
                        geofence}, this.onEndDeleteGeofenceOutDelegate, this.onDeleteGeofenceOutCompletedDelegate, userState);
        }
        
        /// <summary>
        /// stageId is passed as a string, and the reply also comes back as a string; this client
        /// does not parse it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofencesByStage(string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofencesByStage(stageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofencesByStage(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofencesByStage(result);
        }

        /// <summary>
        /// The cast of index 0 to string lets a null stageId through as null. Any other element
        /// type there would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofencesByStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string stageId = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofencesByStage(stageId, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is wrapped as the only element, which
        /// FetchGeofencesByStageCompletedEventArgs receives as its results.
        /// </summary>
        private object[] OnEndFetchGeofencesByStage(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofencesByStage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This raises FetchGeofencesByStageCompleted on the path ClientBase chose for posting the
        /// callback, carrying the reply and any error together.
        /// </summary>
        private void OnFetchGeofencesByStageCompleted(object state) {
            if ((this.FetchGeofencesByStageCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofencesByStageCompleted(this, new FetchGeofencesByStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState.
        /// </summary>
        public void FetchGeofencesByStageAsync(string stageId) {
            this.FetchGeofencesByStageAsync(stageId, null);
        }
        
        /// <summary>
        /// This follows the same create-once delegate caching, using the FetchGeofencesByStage
        /// adapters.
        /// </summary>
        public void FetchGeofencesByStageAsync(string stageId, object userState) {
            if ((this.onBeginFetchGeofencesByStageDelegate == null)) {
                this.onBeginFetchGeofencesByStageDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofencesByStage);
            }
            if ((this.onEndFetchGeofencesByStageDelegate == null)) {
                this.onEndFetchGeofencesByStageDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofencesByStage);
            }
            if ((this.onFetchGeofencesByStageCompletedDelegate == null)) {
                this.onFetchGeofencesByStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofencesByStageCompleted);
            }
            // One string element is sent, and the begin adapter reads it from index 0.
            base.InvokeAsync(this.onBeginFetchGeofencesByStageDelegate, new object[] {
                        stageId}, this.onEndFetchGeofencesByStageDelegate, this.onFetchGeofencesByStageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the first operation here with two inputs. companyId and vehicleReg are forwarded
        /// to the channel in the same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofencesByVehicleReg(int companyId, string vehicleReg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofencesByVehicleReg(companyId, vehicleReg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofencesByVehicleReg(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofencesByVehicleReg(result);
        }

        /// <summary>
        /// Positions matter here: index 0 is unboxed as int and index 1 cast to string. If the two
        /// were swapped in the array, unboxing the string as int would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofencesByVehicleReg(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleReg = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchGeofencesByVehicleReg(companyId, vehicleReg, callback, asyncState);
        }
        
        /// <summary>
        /// The single string reply becomes index 0 of the results array.
        /// </summary>
        private object[] OnEndFetchGeofencesByVehicleReg(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofencesByVehicleReg(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This forwards the reply, error, cancellation flag and userState of the vehicle lookup to
        /// its event handlers.
        /// </summary>
        private void OnFetchGeofencesByVehicleRegCompleted(object state) {
            if ((this.FetchGeofencesByVehicleRegCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofencesByVehicleRegCompleted(this, new FetchGeofencesByVehicleRegCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState.
        /// </summary>
        public void FetchGeofencesByVehicleRegAsync(int companyId, string vehicleReg) {
            this.FetchGeofencesByVehicleRegAsync(companyId, vehicleReg, null);
        }
        
        /// <summary>
        /// Its three delegates are created once and reused, like every other ...Async method shown.
        /// </summary>
        public void FetchGeofencesByVehicleRegAsync(int companyId, string vehicleReg, object userState) {
            if ((this.onBeginFetchGeofencesByVehicleRegDelegate == null)) {
                this.onBeginFetchGeofencesByVehicleRegDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofencesByVehicleReg);
            }
            if ((this.onEndFetchGeofencesByVehicleRegDelegate == null)) {
                this.onEndFetchGeofencesByVehicleRegDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofencesByVehicleReg);
            }
            if ((this.onFetchGeofencesByVehicleRegCompletedDelegate == null)) {
                this.onFetchGeofencesByVehicleRegCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofencesByVehicleRegCompleted);
            }
            // For example, calling with (5, "AB12") builds {5, "AB12"}: the boxed int 5 at index 0
            // and the string at index 1. This is exactly what OnBeginFetchGeofencesByVehicleReg
            // expects.
            base.InvokeAsync(this.onBeginFetchGeofencesByVehicleRegDelegate, new object[] {
                        companyId,
                        vehicleReg}, this.onEndFetchGeofencesByVehicleRegDelegate, this.onFetchGeofencesByVehicleRegCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three inputs are forwarded to the channel: companyId, loadId and loadDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofencesByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofencesByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofencesByLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofencesByLoad(result);
        }

        /// <summary>
        /// For example, a call with (12, "L7", someDate) arrives here as {boxed int 12, "L7", boxed
        /// DateTime}. Each slot is then unboxed or cast back to its own type.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofencesByLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string loadId = ((string)(inValues[1]));
            // DateTime is a value type, so this unboxes a copy. The element must be a boxed
            // DateTime, not a string form of a date.
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginFetchGeofencesByLoad(companyId, loadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply becomes the only element of the results array.
        /// </summary>
        private object[] OnEndFetchGeofencesByLoad(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofencesByLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This builds FetchGeofencesByLoadCompletedEventArgs from the completion data and raises
        /// the event if anyone is listening.
        /// </summary>
        private void OnFetchGeofencesByLoadCompleted(object state) {
            if ((this.FetchGeofencesByLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofencesByLoadCompleted(this, new FetchGeofencesByLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState.
        /// </summary>
        public void FetchGeofencesByLoadAsync(int companyId, string loadId, System.DateTime loadDate) {
            this.FetchGeofencesByLoadAsync(companyId, loadId, loadDate, null);
        }
        
        /// <summary>
        /// This uses lazy delegate creation keyed to the FetchGeofencesByLoad adapters.
        /// </summary>
        public void FetchGeofencesByLoadAsync(int companyId, string loadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginFetchGeofencesByLoadDelegate == null)) {
                this.onBeginFetchGeofencesByLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofencesByLoad);
            }
            if ((this.onEndFetchGeofencesByLoadDelegate == null)) {
                this.onEndFetchGeofencesByLoadDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofencesByLoad);
            }
            if ((this.onFetchGeofencesByLoadCompletedDelegate == null)) {
                this.onFetchGeofencesByLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofencesByLoadCompleted);
            }
            // The array order companyId, loadId, loadDate must match the indexes 0, 1 and 2 read
            // in OnBeginFetchGeofencesByLoad.
            base.InvokeAsync(this.onBeginFetchGeofencesByLoadDelegate, new object[] {
                        companyId,
                        loadId,
                        loadDate}, this.onEndFetchGeofencesByLoadDelegate, this.onFetchGeofencesByLoadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This has the same parameter shape as FetchGeofencesByLoad, but it sends a partial load
        /// id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSearchForManifestGroupByPartialLoadId(int companyId, string partialLoadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchForManifestGroupByPartialLoadId(companyId, partialLoadId, loadDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSearchForManifestGroupByPartialLoadId(System.IAsyncResult result) {
            return base.Channel.EndSearchForManifestGroupByPartialLoadId(result);
        }

        /// <summary>
        /// This unpacks indexes 0 to 2 as int, string and DateTime, in the same order as
        /// SearchForManifestGroupByPartialLoadIdAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSearchForManifestGroupByPartialLoadId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string partialLoadId = ((string)(inValues[1]));
            System.DateTime loadDate = ((System.DateTime)(inValues[2]));
            return ((IDataService)(this)).BeginSearchForManifestGroupByPartialLoadId(companyId, partialLoadId, loadDate, callback, asyncState);
        }
        
        /// <summary>
        /// The reply string is wrapped as index 0 for the completion args.
        /// </summary>
        private object[] OnEndSearchForManifestGroupByPartialLoadId(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSearchForManifestGroupByPartialLoadId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Any failure in the search reaches handlers as e.Error on the event args rather than as a
        /// thrown exception.
        /// </summary>
        private void OnSearchForManifestGroupByPartialLoadIdCompleted(object state) {
            if ((this.SearchForManifestGroupByPartialLoadIdCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SearchForManifestGroupByPartialLoadIdCompleted(this, new SearchForManifestGroupByPartialLoadIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState.
        /// </summary>
        public void SearchForManifestGroupByPartialLoadIdAsync(int companyId, string partialLoadId, System.DateTime loadDate) {
            this.SearchForManifestGroupByPartialLoadIdAsync(companyId, partialLoadId, loadDate, null);
        }
        
        /// <summary>
        /// It caches its own three delegates on the first call, separate from the
        /// FetchGeofencesByLoad ones even though the parameters match.
        /// </summary>
        public void SearchForManifestGroupByPartialLoadIdAsync(int companyId, string partialLoadId, System.DateTime loadDate, object userState) {
            if ((this.onBeginSearchForManifestGroupByPartialLoadIdDelegate == null)) {
                this.onBeginSearchForManifestGroupByPartialLoadIdDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSearchForManifestGroupByPartialLoadId);
            }
            if ((this.onEndSearchForManifestGroupByPartialLoadIdDelegate == null)) {
                this.onEndSearchForManifestGroupByPartialLoadIdDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSearchForManifestGroupByPartialLoadId);
            }
            if ((this.onSearchForManifestGroupByPartialLoadIdCompletedDelegate == null)) {
                this.onSearchForManifestGroupByPartialLoadIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchForManifestGroupByPartialLoadIdCompleted);
            }
            // Three elements are boxed in order: int, string, DateTime.
            base.InvokeAsync(this.onBeginSearchForManifestGroupByPartialLoadIdDelegate, new object[] {
                        companyId,
                        partialLoadId,
                        loadDate}, this.onEndSearchForManifestGroupByPartialLoadIdDelegate, this.onSearchForManifestGroupByPartialLoadIdCompletedDelegate, userState);
        }
        
        /// <summary>
        /// actionIds is a single string and is forwarded as it is to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofencesByActionIds(string actionIds, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofencesByActionIds(actionIds, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofencesByActionIds(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofencesByActionIds(result);
        }

        private System.IAsyncResult OnBeginFetchGeofencesByActionIds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is cast to string, so a null actionIds passes through as null.
            string actionIds = ((string)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofencesByActionIds(actionIds, callback, asyncState);
        }
        
        /// <summary>
        /// The string reply is placed at index 0 for FetchGeofencesByActionIdsCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchGeofencesByActionIds(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofencesByActionIds(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This raises FetchGeofencesByActionIdsCompleted with the reply, error, cancellation flag
        /// and userState.
        /// </summary>
        private void OnFetchGeofencesByActionIdsCompleted(object state) {
            if ((this.FetchGeofencesByActionIdsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofencesByActionIdsCompleted(this, new FetchGeofencesByActionIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState.
        /// </summary>
        public void FetchGeofencesByActionIdsAsync(string actionIds) {
            this.FetchGeofencesByActionIdsAsync(actionIds, null);
        }
        
        /// <summary>
        /// Its delegates are created once per client instance and reused.
        /// </summary>
        public void FetchGeofencesByActionIdsAsync(string actionIds, object userState) {
            if ((this.onBeginFetchGeofencesByActionIdsDelegate == null)) {
                this.onBeginFetchGeofencesByActionIdsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofencesByActionIds);
            }
            if ((this.onEndFetchGeofencesByActionIdsDelegate == null)) {
                this.onEndFetchGeofencesByActionIdsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofencesByActionIds);
            }
            if ((this.onFetchGeofencesByActionIdsCompletedDelegate == null)) {
                this.onFetchGeofencesByActionIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofencesByActionIdsCompleted);
            }
            // One string element is sent, matching the begin adapter's read of index 0.
            base.InvokeAsync(this.onBeginFetchGeofencesByActionIdsDelegate, new object[] {
                        actionIds}, this.onEndFetchGeofencesByActionIdsDelegate, this.onFetchGeofencesByActionIdsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This takes a long Id and forwards it with callback and asyncState to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceTurnaroundTimes(long Id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceTurnaroundTimes(Id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceTurnaroundTimes(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceTurnaroundTimes(result);
        }

        private System.IAsyncResult OnBeginFetchGeofenceTurnaroundTimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The element is unboxed as long, so the array must hold a boxed long, as
            // FetchGeofenceTurnaroundTimesAsync builds it.
            long Id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchGeofenceTurnaroundTimes(Id, callback, asyncState);
        }
        
        /// <summary>
        /// The reply string becomes the only result element.
        /// </summary>
        private object[] OnEndFetchGeofenceTurnaroundTimes(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceTurnaroundTimes(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This raises FetchGeofenceTurnaroundTimesCompleted with the copied completion data when a
        /// handler is attached.
        /// </summary>
        private void OnFetchGeofenceTurnaroundTimesCompleted(object state) {
            if ((this.FetchGeofenceTurnaroundTimesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGeofenceTurnaroundTimesCompleted(this, new FetchGeofenceTurnaroundTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState.
        /// </summary>
        public void FetchGeofenceTurnaroundTimesAsync(long Id) {
            this.FetchGeofenceTurnaroundTimesAsync(Id, null);
        }
        
        /// <summary>
        /// It uses the same create-once delegate caching, tied to the turnaround-time adapters.
        /// </summary>
        public void FetchGeofenceTurnaroundTimesAsync(long Id, object userState) {
            if ((this.onBeginFetchGeofenceTurnaroundTimesDelegate == null)) {
                this.onBeginFetchGeofenceTurnaroundTimesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchGeofenceTurnaroundTimes);
            }
            if ((this.onEndFetchGeofenceTurnaroundTimesDelegate == null)) {
                this.onEndFetchGeofenceTurnaroundTimesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchGeofenceTurnaroundTimes);
            }
            if ((this.onFetchGeofenceTurnaroundTimesCompletedDelegate == null)) {
                this.onFetchGeofenceTurnaroundTimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGeofenceTurnaroundTimesCompleted);
            }
            // Id is boxed as a long at index 0.
            base.InvokeAsync(this.onBeginFetchGeofenceTurnaroundTimesDelegate, new object[] {
                        Id}, this.onEndFetchGeofenceTurnaroundTimesDelegate, this.onFetchGeofenceTurnaroundTimesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Three inputs are forwarded to the channel in order: a long fence id, a string rule type
        /// and an int direction.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchGeofenceTurnaroundTimesByFence(long fenceId, string ruleType, int direction, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGeofenceTurnaroundTimesByFence(fenceId, ruleType, direction, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchGeofenceTurnaroundTimesByFence(System.IAsyncResult result) {
            return base.Channel.EndFetchGeofenceTurnaroundTimesByFence(result);
        }

        /// <summary>
        /// For example, {boxed long 42, "R", boxed int 1} unpacks to fenceId 42, ruleType "R" and
        /// direction 1. If 42 were boxed as an int, unboxing it as long would throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchGeofenceTurnaroundTimesByFence(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long fenceId = ((long)(inValues[0]));
            string ruleType = ((string)(inValues[1]));
            int direction = ((int)(inValues[2]));
            return ((IDataService)(this)).BeginFetchGeofenceTurnaroundTimesByFence(fenceId, ruleType, direction, callback, asyncState);
        }

        /// <summary>
        /// The string reply is wrapped as index 0 in the same way as the other fetch operations.
        /// </summary>
        private object[] OnEndFetchGeofenceTurnaroundTimesByFence(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchGeofenceTurnaroundTimesByFence(result);
            return new object[] {
                    retVal};
        }
    }
}
