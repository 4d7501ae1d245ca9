/*
 * Sends traffic pad design, uplift, rate group, zone and zone postcode requests to a remote
 * service and reports each result through a Completed event instead of a return value. Most
 * operations here use three linked parts. A public ...Async method packs its arguments into an
 * object array and hands ClientBase.InvokeAsync a begin delegate, an end delegate and a completion
 * callback. The begin delegate unpacks the array and calls an explicit IDataService Begin method,
 * which forwards to the channel. The end delegate calls the matching End method and wraps the
 * reply, and the completion callback raises the event with result, error, cancellation flag and
 * user state.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// End step for the traffic pad design delete. InvokeAsync calls it once the channel
        /// signals completion. Calling End here is what brings out a fault from the service, and
        /// InvokeAsync catches that fault and reports it as the event's Error instead of letting it
        /// escape.
        /// </summary>
        private object[] OnEndDeleteTrafficPadDesign(System.IAsyncResult result) {
            
            ((IDataService)(this)).EndDeleteTrafficPadDesign(result);
            // The delete has no return value, so a null result array is handed back. The completed
            // handler below never reads Results, so nothing indexes into this null.
            return null;
        }
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts to the synchronization context
        /// captured when the call started, so a UI caller gets the event on its own thread.
        /// </summary>
        private void OnDeleteTrafficPadDesignCompleted(object state) {
            // With no subscriber the completion is simply dropped, and any Error it carried is not
            // rethrown anywhere.
            if ((this.DeleteTrafficPadDesignCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase builds
                // from the end step's result array, the caught exception, the cancel flag and the
                // caller's userState. The cast holds only because this method is wired in solely
                // as InvokeAsync's completion callback.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is enough because a delete yields no data. A
                // failed delete arrives here as e.Error being set, not as a thrown exception.
                this.DeleteTrafficPadDesignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteTrafficPadDesignAsync(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance) {
            // Passing null as userState means handlers cannot tell apart two concurrent deletes
            // started through this overload by e.UserState.
            this.DeleteTrafficPadDesignAsync(instance, null);
        }
        
        /// <remarks/>
        public void DeleteTrafficPadDesignAsync(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance, object userState) {
            // Each of the three delegates is created on the first call and kept in its field.
            // Later calls through the same client reuse those instances instead of allocating new
            // ones.
            if ((this.onBeginDeleteTrafficPadDesignDelegate == null)) {
                this.onBeginDeleteTrafficPadDesignDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteTrafficPadDesign);
            }
            if ((this.onEndDeleteTrafficPadDesignDelegate == null)) {
                this.onEndDeleteTrafficPadDesignDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteTrafficPadDesign);
            }
            if ((this.onDeleteTrafficPadDesignCompletedDelegate == null)) {
                this.onDeleteTrafficPadDesignCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteTrafficPadDesignCompleted);
            }
            // The object array is the only route by which the design reaches the begin delegate,
            // so its element order must match what that delegate unpacks. InvokeAsync passes the
            // array and userState along unchanged.
            base.InvokeAsync(this.onBeginDeleteTrafficPadDesignDelegate, new object[] {
                        instance}, this.onEndDeleteTrafficPadDesignDelegate, this.onDeleteTrafficPadDesignCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the fetch-for-user call. EditorBrowsableState.Advanced hides it
        /// from editor member lists that filter advanced members, leaving the event-based method as
        /// the visible entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchTrafficPadDesignCollectionFillForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the proxy channel. The callback and asyncState pass through
            // untouched so the channel can report completion back to InvokeAsync.
            return base.Channel.BeginFetchTrafficPadDesignCollectionFillForUser(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchTrafficPadDesignCollectionFillForUser(System.IAsyncResult result) {
            // The service reply comes back as a string. A fault carried by the reply is thrown
            // from this End call, which is why the end delegate, not the begin delegate, is where
            // errors get caught.
            return base.Channel.EndFetchTrafficPadDesignCollectionFillForUser(result);
        }
        /// <summary>
        /// Begin step given to InvokeAsync. It reads the boxed arguments from inValues by position
        /// and reaches the explicit Begin method through an IDataService cast, because explicitly
        /// implemented members cannot be called on this directly.
        /// </summary>
        private System.IAsyncResult OnBeginFetchTrafficPadDesignCollectionFillForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact type, so index 1 must hold a boxed long. If the array were
            // built as { userId, companyId }, unboxing the long at index 0 as int would throw
            // InvalidCastException before any request is sent.
            long userId = ((long)(inValues[1]));
            return ((IDataService)(this)).BeginFetchTrafficPadDesignCollectionFillForUser(companyId, userId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string reply in a one-element array. That array becomes e.Results, so
        /// the reply sits at index 0 of it.
        /// </summary>
        private object[] OnEndFetchTrafficPadDesignCollectionFillForUser(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchTrafficPadDesignCollectionFillForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// e.Results is null here when the end step threw, because the result array is never
        /// produced. The typed event args receive whatever Results holds together with the Error.
        /// </summary>
        private void OnFetchTrafficPadDesignCollectionFillForUserCompleted(object state) {
            if ((this.FetchTrafficPadDesignCollectionFillForUserCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args object carries the result array alongside error, cancellation and
                // user state, so one handler argument gives access to both the fetched string and
                // the outcome.
                this.FetchTrafficPadDesignCollectionFillForUserCompleted(this, new FetchTrafficPadDesignCollectionFillForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTrafficPadDesignCollectionFillForUserAsync(int companyId, long userId) {
            // The int and long arguments are passed on unchanged, with null as the user state.
            this.FetchTrafficPadDesignCollectionFillForUserAsync(companyId, userId, null);
        }
        
        /// <remarks/>
        public void FetchTrafficPadDesignCollectionFillForUserAsync(int companyId, long userId, object userState) {
            // Same lazy setup as the delete: each field stays null until the first fetch-for-user
            // request, and after that all three delegates are reused for this client's lifetime.
            if ((this.onBeginFetchTrafficPadDesignCollectionFillForUserDelegate == null)) {
                this.onBeginFetchTrafficPadDesignCollectionFillForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchTrafficPadDesignCollectionFillForUser);
            }
            if ((this.onEndFetchTrafficPadDesignCollectionFillForUserDelegate == null)) {
                this.onEndFetchTrafficPadDesignCollectionFillForUserDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchTrafficPadDesignCollectionFillForUser);
            }
            if ((this.onFetchTrafficPadDesignCollectionFillForUserCompletedDelegate == null)) {
                this.onFetchTrafficPadDesignCollectionFillForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficPadDesignCollectionFillForUserCompleted);
            }
            // companyId is boxed as int at index 0 and userId as long at index 1, the exact layout
            // OnBeginFetchTrafficPadDesignCollectionFillForUser casts back. For example, companyId
            // 7 and userId 42 give { (int)7, (long)42 }.
            base.InvokeAsync(this.onBeginFetchTrafficPadDesignCollectionFillForUserDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchTrafficPadDesignCollectionFillForUserDelegate, this.onFetchTrafficPadDesignCollectionFillForUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the uplift save. It is hidden from default member lists like the
        /// other channel wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveUplift(Pelratia.AdvancedServices.Traffic.UpliftOptions instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUplift(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveUplift(System.IAsyncResult result) {
            return base.Channel.EndSaveUplift(result);
        }
        /// <summary>
        /// Takes the UpliftOptions out of slot 0 with a reference cast. A null instance passes the
        /// cast and reaches BeginSaveUplift as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveUplift(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.UpliftOptions instance = ((Pelratia.AdvancedServices.Traffic.UpliftOptions)(inValues[0]));
            return ((IDataService)(this)).BeginSaveUplift(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save answers with a string, which is kept at index 0 of the result array for
        /// SaveUpliftCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveUplift(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveUplift(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// On cancellation or error the handler still fires, so subscribers must check e.Error and
        /// e.Cancelled before reading the result.
        /// </summary>
        private void OnSaveUpliftCompleted(object state) {
            if ((this.SaveUpliftCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUpliftCompleted(this, new SaveUpliftCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveUpliftAsync(Pelratia.AdvancedServices.Traffic.UpliftOptions instance) {
            // Delegates to the userState overload with null, the same as the other single-argument
            // overloads here.
            this.SaveUpliftAsync(instance, null);
        }
        
        /// <remarks/>
        public void SaveUpliftAsync(Pelratia.AdvancedServices.Traffic.UpliftOptions instance, object userState) {
            // These three fields belong to the uplift save alone, so its delegates never mix with
            // those of the other operations even when several calls run at once.
            if ((this.onBeginSaveUpliftDelegate == null)) {
                this.onBeginSaveUpliftDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveUplift);
            }
            if ((this.onEndSaveUpliftDelegate == null)) {
                this.onEndSaveUpliftDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveUplift);
            }
            if ((this.onSaveUpliftCompletedDelegate == null)) {
                this.onSaveUpliftCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUpliftCompleted);
            }
            // A one-element array is enough because the save takes just the options object, which
            // OnBeginSaveUplift reads back from index 0.
            base.InvokeAsync(this.onBeginSaveUpliftDelegate, new object[] {
                        instance}, this.onEndSaveUpliftDelegate, this.onSaveUpliftCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the single rate group fetch. It forwards the long id and the
        /// async plumbing to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRateGroup(long rateGroupId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRateGroup(rateGroupId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRateGroup(System.IAsyncResult result) {
            return base.Channel.EndFetchRateGroup(result);
        }
        /// <summary>
        /// Slot 0 holds a boxed long even when a caller wrote an int literal, because the public
        /// method's long parameter widens the value before it is boxed, so this unbox matches.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRateGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long rateGroupId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRateGroup(rateGroupId, callback, asyncState);
        }
        
        /// <summary>
        /// The rate group reply is the string from EndFetchRateGroup, placed at index 0 of the
        /// result array.
        /// </summary>
        private object[] OnEndFetchRateGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRateGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchRateGroupCompletedEventArgs from the ClientBase args. Results, Error,
        /// Cancelled and UserState are all carried over as they are.
        /// </summary>
        private void OnFetchRateGroupCompleted(object state) {
            if ((this.FetchRateGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRateGroupCompleted(this, new FetchRateGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchRateGroupAsync(long rateGroupId) {
            this.FetchRateGroupAsync(rateGroupId, null);
        }
        
        /// <remarks/>
        public void FetchRateGroupAsync(long rateGroupId, object userState) {
            // Lazy creation means the first FetchRateGroupAsync call on a client pays for three
            // delegate allocations and later calls pay none.
            if ((this.onBeginFetchRateGroupDelegate == null)) {
                this.onBeginFetchRateGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRateGroup);
            }
            if ((this.onEndFetchRateGroupDelegate == null)) {
                this.onEndFetchRateGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRateGroup);
            }
            if ((this.onFetchRateGroupCompletedDelegate == null)) {
                this.onFetchRateGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRateGroupCompleted);
            }
            // The id is boxed into a one-element array, so for rateGroupId 15 the begin delegate
            // receives { (long)15 }.
            base.InvokeAsync(this.onBeginFetchRateGroupDelegate, new object[] {
                        rateGroupId}, this.onEndFetchRateGroupDelegate, this.onFetchRateGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the rate group collection fetch. It is keyed by an int company
        /// id, not a long.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRateGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRateGroupCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRateGroupCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchRateGroupCollection(result);
        }
        /// <summary>
        /// Unlike the long ids of the single-item fetches, companyId here is int, so slot 0 must
        /// hold a boxed int or the unbox throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRateGroupCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRateGroupCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The collection reply also arrives as one string, wrapped at index 0 like the other
        /// fetches.
        /// </summary>
        private object[] OnEndFetchRateGroupCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRateGroupCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context. If no handler is attached, the fetched string is
        /// discarded.
        /// </summary>
        private void OnFetchRateGroupCollectionCompleted(object state) {
            if ((this.FetchRateGroupCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRateGroupCollectionCompleted(this, new FetchRateGroupCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchRateGroupCollectionAsync(int companyId) {
            this.FetchRateGroupCollectionAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchRateGroupCollectionAsync(int companyId, object userState) {
            // Same lazy delegate setup, kept in fields separate from the single rate group fetch
            // so the two operations never share callbacks.
            if ((this.onBeginFetchRateGroupCollectionDelegate == null)) {
                this.onBeginFetchRateGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRateGroupCollection);
            }
            if ((this.onEndFetchRateGroupCollectionDelegate == null)) {
                this.onEndFetchRateGroupCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRateGroupCollection);
            }
            if ((this.onFetchRateGroupCollectionCompletedDelegate == null)) {
                this.onFetchRateGroupCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRateGroupCollectionCompleted);
            }
            // The int companyId is boxed at index 0, matching the int cast in
            // OnBeginFetchRateGroupCollection.
            base.InvokeAsync(this.onBeginFetchRateGroupCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchRateGroupCollectionDelegate, this.onFetchRateGroupCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the rate group save. The RateGroup instance is passed to the
        /// channel as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveRateGroup(Pelratia.AdvancedServices.Traffic.RateGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRateGroup(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveRateGroup(System.IAsyncResult result) {
            return base.Channel.EndSaveRateGroup(result);
        }
        /// <summary>
        /// Recovers the RateGroup from slot 0 by reference cast. A wrong element type there would
        /// throw InvalidCastException inside InvokeAsync's begin step.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRateGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.RateGroup instance = ((Pelratia.AdvancedServices.Traffic.RateGroup)(inValues[0]));
            return ((IDataService)(this)).BeginSaveRateGroup(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The save returns a string reply, kept at index 0 for SaveRateGroupCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveRateGroup(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveRateGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Like the other typed handlers, it forwards e.Results as is, which is null when the save
        /// failed.
        /// </summary>
        private void OnSaveRateGroupCompleted(object state) {
            if ((this.SaveRateGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRateGroupCompleted(this, new SaveRateGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveRateGroupAsync(Pelratia.AdvancedServices.Traffic.RateGroup instance) {
            this.SaveRateGroupAsync(instance, null);
        }
        
        /// <remarks/>
        public void SaveRateGroupAsync(Pelratia.AdvancedServices.Traffic.RateGroup instance, object userState) {
            // The three save delegates are created once per client instance and then reused.
            if ((this.onBeginSaveRateGroupDelegate == null)) {
                this.onBeginSaveRateGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveRateGroup);
            }
            if ((this.onEndSaveRateGroupDelegate == null)) {
                this.onEndSaveRateGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveRateGroup);
            }
            if ((this.onSaveRateGroupCompletedDelegate == null)) {
                this.onSaveRateGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRateGroupCompleted);
            }
            // The instance and userState are handed to InvokeAsync, which keeps userState and
            // returns it on the completion args.
            base.InvokeAsync(this.onBeginSaveRateGroupDelegate, new object[] {
                        instance}, this.onEndSaveRateGroupDelegate, this.onSaveRateGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the rate group delete, which takes the whole RateGroup object
        /// rather than an id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteRateGroup(Pelratia.AdvancedServices.Traffic.RateGroup instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteRateGroup(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the fetch and save End methods in this section, this one returns void, so the
        /// delete reports only success or an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteRateGroup(System.IAsyncResult result) {
            base.Channel.EndDeleteRateGroup(result);
        }
        /// <summary>
        /// Reads the RateGroup back from index 0, the only element DeleteRateGroupAsync puts in the
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteRateGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.RateGroup instance = ((Pelratia.AdvancedServices.Traffic.RateGroup)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteRateGroup(instance, callback, asyncState);
        }
        
        /// <summary>
        /// Calls End only to finish the call and let any fault reach InvokeAsync's error capture.
        /// The null return leaves e.Results null for this operation.
        /// </summary>
        private object[] OnEndDeleteRateGroup(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteRateGroup(result);
            return null;
        }
        
        /// <summary>
        /// Because Results is null for this delete, the handler deliberately builds plain
        /// AsyncCompletedEventArgs with no result.
        /// </summary>
        private void OnDeleteRateGroupCompleted(object state) {
            if ((this.DeleteRateGroupCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied over. A delete the service rejects
                // shows up only through Error.
                this.DeleteRateGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteRateGroupAsync(Pelratia.AdvancedServices.Traffic.RateGroup instance) {
            this.DeleteRateGroupAsync(instance, null);
        }
        
        /// <remarks/>
        public void DeleteRateGroupAsync(Pelratia.AdvancedServices.Traffic.RateGroup instance, object userState) {
            // The delete's delegate fields are separate from the save's, although both take a
            // RateGroup.
            if ((this.onBeginDeleteRateGroupDelegate == null)) {
                this.onBeginDeleteRateGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteRateGroup);
            }
            if ((this.onEndDeleteRateGroupDelegate == null)) {
                this.onEndDeleteRateGroupDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteRateGroup);
            }
            if ((this.onDeleteRateGroupCompletedDelegate == null)) {
                this.onDeleteRateGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteRateGroupCompleted);
            }
            // The RateGroup is the single element of the argument array, matching the index 0 read
            // in OnBeginDeleteRateGroup.
            base.InvokeAsync(this.onBeginDeleteRateGroupDelegate, new object[] {
                        instance}, this.onEndDeleteRateGroupDelegate, this.onDeleteRateGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the zone fetch, keyed by the long rateGroupsId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRateGroupZones(long rateGroupsId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRateGroupZones(rateGroupsId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRateGroupZones(System.IAsyncResult result) {
            return base.Channel.EndFetchRateGroupZones(result);
        }
        /// <summary>
        /// rateGroupsId must be a boxed long in slot 0, which the long parameter of
        /// FetchRateGroupZonesAsync ensures.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRateGroupZones(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long rateGroupsId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRateGroupZones(rateGroupsId, callback, asyncState);
        }
        
        /// <summary>
        /// The zones reply is one string, stored at index 0 of the result array.
        /// </summary>
        private object[] OnEndFetchRateGroupZones(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRateGroupZones(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchRateGroupZonesCompletedEventArgs, which carries the result array and outcome
        /// to subscribers.
        /// </summary>
        private void OnFetchRateGroupZonesCompleted(object state) {
            if ((this.FetchRateGroupZonesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRateGroupZonesCompleted(this, new FetchRateGroupZonesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchRateGroupZonesAsync(long rateGroupsId) {
            this.FetchRateGroupZonesAsync(rateGroupsId, null);
        }
        
        /// <remarks/>
        public void FetchRateGroupZonesAsync(long rateGroupsId, object userState) {
            // Zone fetch delegates are created once per client and reused for every later zone
            // fetch.
            if ((this.onBeginFetchRateGroupZonesDelegate == null)) {
                this.onBeginFetchRateGroupZonesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRateGroupZones);
            }
            if ((this.onEndFetchRateGroupZonesDelegate == null)) {
                this.onEndFetchRateGroupZonesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRateGroupZones);
            }
            if ((this.onFetchRateGroupZonesCompletedDelegate == null)) {
                this.onFetchRateGroupZonesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRateGroupZonesCompleted);
            }
            // The long rateGroupsId is boxed into a one-element array for the begin delegate.
            base.InvokeAsync(this.onBeginFetchRateGroupZonesDelegate, new object[] {
                        rateGroupsId}, this.onEndFetchRateGroupZonesDelegate, this.onFetchRateGroupZonesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the zone save. It forwards the RateGroupZone to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveRateGroupZone(Pelratia.AdvancedServices.Traffic.RateGroupZone instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRateGroupZone(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveRateGroupZone(System.IAsyncResult result) {
            return base.Channel.EndSaveRateGroupZone(result);
        }
        /// <summary>
        /// Slot 0 is cast back to RateGroupZone, the type SaveRateGroupZoneAsync put there.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRateGroupZone(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.RateGroupZone instance = ((Pelratia.AdvancedServices.Traffic.RateGroupZone)(inValues[0]));
            return ((IDataService)(this)).BeginSaveRateGroupZone(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The zone save's string reply goes at index 0 for SaveRateGroupZoneCompletedEventArgs.
        /// </summary>
        private object[] OnEndSaveRateGroupZone(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveRateGroupZone(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Fires on the captured context. The reply reaches handlers only through the typed args
        /// built here.
        /// </summary>
        private void OnSaveRateGroupZoneCompleted(object state) {
            if ((this.SaveRateGroupZoneCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRateGroupZoneCompleted(this, new SaveRateGroupZoneCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveRateGroupZoneAsync(Pelratia.AdvancedServices.Traffic.RateGroupZone instance) {
            this.SaveRateGroupZoneAsync(instance, null);
        }
        
        /// <remarks/>
        public void SaveRateGroupZoneAsync(Pelratia.AdvancedServices.Traffic.RateGroupZone instance, object userState) {
            // Lazy setup of the zone save delegates, which stay in their own fields apart from the
            // zone fetch.
            if ((this.onBeginSaveRateGroupZoneDelegate == null)) {
                this.onBeginSaveRateGroupZoneDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveRateGroupZone);
            }
            if ((this.onEndSaveRateGroupZoneDelegate == null)) {
                this.onEndSaveRateGroupZoneDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveRateGroupZone);
            }
            if ((this.onSaveRateGroupZoneCompletedDelegate == null)) {
                this.onSaveRateGroupZoneCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveRateGroupZoneCompleted);
            }
            // A single-element array holds the zone, and userState travels beside it through
            // InvokeAsync.
            base.InvokeAsync(this.onBeginSaveRateGroupZoneDelegate, new object[] {
                        instance}, this.onEndSaveRateGroupZoneDelegate, this.onSaveRateGroupZoneCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the zone postcode fetch, keyed by the long rateGroupZonesId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchRateGroupZonePostcode(long rateGroupZonesId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchRateGroupZonePostcode(rateGroupZonesId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchRateGroupZonePostcode(System.IAsyncResult result) {
            return base.Channel.EndFetchRateGroupZonePostcode(result);
        }
        /// <summary>
        /// The id is unboxed from slot 0 as long, matching the long parameter of
        /// FetchRateGroupZonePostcodeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchRateGroupZonePostcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long rateGroupZonesId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchRateGroupZonePostcode(rateGroupZonesId, callback, asyncState);
        }
        
        /// <summary>
        /// The postcode reply is a string placed at index 0 of the result array.
        /// </summary>
        private object[] OnEndFetchRateGroupZonePostcode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchRateGroupZonePostcode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds FetchRateGroupZonePostcodeCompletedEventArgs with the result array, error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnFetchRateGroupZonePostcodeCompleted(object state) {
            if ((this.FetchRateGroupZonePostcodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchRateGroupZonePostcodeCompleted(this, new FetchRateGroupZonePostcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchRateGroupZonePostcodeAsync(long rateGroupZonesId) {
            this.FetchRateGroupZonePostcodeAsync(rateGroupZonesId, null);
        }
        
        /// <remarks/>
        public void FetchRateGroupZonePostcodeAsync(long rateGroupZonesId, object userState) {
            // The three postcode fetch delegates are created on first use and kept for this
            // client's later calls.
            if ((this.onBeginFetchRateGroupZonePostcodeDelegate == null)) {
                this.onBeginFetchRateGroupZonePostcodeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchRateGroupZonePostcode);
            }
            if ((this.onEndFetchRateGroupZonePostcodeDelegate == null)) {
                this.onEndFetchRateGroupZonePostcodeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchRateGroupZonePostcode);
            }
            if ((this.onFetchRateGroupZonePostcodeCompletedDelegate == null)) {
                this.onFetchRateGroupZonePostcodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchRateGroupZonePostcodeCompleted);
            }
            // For rateGroupZonesId 9 the begin delegate receives { (long)9 }.
            base.InvokeAsync(this.onBeginFetchRateGroupZonePostcodeDelegate, new object[] {
                        rateGroupZonesId}, this.onEndFetchRateGroupZonePostcodeDelegate, this.onFetchRateGroupZonePostcodeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit begin half of the zone postcode save. It passes the RateGroupZonePostcode
        /// instance to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveRateGroupZonePostcode(Pelratia.AdvancedServices.Traffic.RateGroupZonePostcode instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveRateGroupZonePostcode(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveRateGroupZonePostcode(System.IAsyncResult result) {
            return base.Channel.EndSaveRateGroupZonePostcode(result);
        }
        /// <summary>
        /// Casts slot 0 back to RateGroupZonePostcode. A null instance passes the cast and is sent
        /// as null.
        /// </summary>
        private System.IAsyncResult OnBeginSaveRateGroupZonePostcode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Traffic.RateGroupZonePostcode instance = ((Pelratia.AdvancedServices.Traffic.RateGroupZonePostcode)(inValues[0]));
            return ((IDataService)(this)).BeginSaveRateGroupZonePostcode(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The postcode save's string reply is kept at index 0 of the result array.
        /// </summary>
        private object[] OnEndSaveRateGroupZonePostcode(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveRateGroupZonePostcode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Handlers see the reply only if they are subscribed when the completion is posted.
        /// Otherwise the result is discarded.
        /// </summary>
        private void OnSaveRateGroupZonePostcodeCompleted(object state) {
            if ((this.SaveRateGroupZonePostcodeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveRateGroupZonePostcodeCompleted(this, new SaveRateGroupZonePostcodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveRateGroupZonePostcodeAsync(Pelratia.AdvancedServices.Traffic.RateGroupZonePostcode instance) {
            // Forwards the instance with a null userState to the overload that takes one.
            this.SaveRateGroupZonePostcodeAsync(instance, null);
        }
    }
}
