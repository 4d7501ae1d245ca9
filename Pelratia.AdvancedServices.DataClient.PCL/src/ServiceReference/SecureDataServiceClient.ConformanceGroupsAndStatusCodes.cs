/*
 * Exposes the service's conformance reason, conformance group and status code operations as
 * event-based asynchronous calls. Each public ...Async method packs its arguments into an object
 * array and passes ClientBase.InvokeAsync three cached delegates. The OnBegin method unpacks the
 * array by position and starts the call through the explicit ISecureDataService Begin method on
 * base.Channel. The OnEnd method finishes the call and wraps any string result in a one-element
 * array, and the On...Completed method raises the matching public event. Fetch and save operations
 * report a string result; delete operations report only error, cancellation and user state.
 */
using Pelratia.AdvancedServices.DataClient.ServiceReference;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient
    {
        /// <summary>
        /// Completion callback that InvokeAsync posts once the conformance reasons call has
        /// finished. The state argument is the InvokeAsyncCompletedEventArgs that InvokeAsync
        /// built, so the cast holds. If no handler is attached, the result and any error are
        /// dropped without notice.
        /// </summary>
        private void OnFetchConformanceReasonsCompleted(object state)
        {
            if (this.FetchConformanceReasonsCompleted != null)
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // When the end step threw, for example on a service fault or a communication
                // failure, InvokeAsync stores that exception in Error instead of failing the
                // callback. Handlers should therefore check Error before reading the result.
                this.FetchConformanceReasonsCompleted(this, new FetchConformanceReasonsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState. Handlers then see UserState as null and cannot tell apart
        /// several conformance reason calls running at the same time.
        /// </summary>
        public void FetchConformanceReasonsAsync(int companyId)
        {
            this.FetchConformanceReasonsAsync(companyId, null);
        }

        public void FetchConformanceReasonsAsync(int companyId, object userState)
        {
            // Each of the three delegates is built on the first call and kept in an instance
            // field. Later calls on the same client reuse those instances instead of allocating
            // new delegates every time.
            if ((this.onBeginFetchConformanceReasonsDelegate == null))
            {
                this.onBeginFetchConformanceReasonsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceReasons);
            }
            if ((this.onEndFetchConformanceReasonsDelegate == null))
            {
                this.onEndFetchConformanceReasonsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchConformanceReasons);
            }
            if ((this.onFetchConformanceReasonsCompletedDelegate == null))
            {
                this.onFetchConformanceReasonsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceReasonsCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate when
            // the channel completes, and then posts the completed callback with userState. The
            // array holds only companyId, at index 0, so the begin step must read it back as an
            // int.
            base.InvokeAsync(this.onBeginFetchConformanceReasonsDelegate, new object[] {
                        companyId}, this.onEndFetchConformanceReasonsDelegate, this.onFetchConformanceReasonsCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards directly to the channel proxy that ClientBase creates. As an explicit interface
        /// implementation, it is reachable only through an ISecureDataService reference, which is
        /// why the OnBegin methods cast this. EditorBrowsable Advanced keeps it out of default
        /// member listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchConformanceReasonsByGroup(int companyId, long groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchConformanceReasonsByGroup(companyId, groupId, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. Any failure of the
        /// remote call is thrown from here, and InvokeAsync turns that exception into the Error of
        /// the completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchConformanceReasonsByGroup(System.IAsyncResult result)
        {
            return base.Channel.EndFetchConformanceReasonsByGroup(result);
        }
        
        /// <summary>
        /// Begin delegate used by InvokeAsync. It reads inValues strictly by position, so its
        /// indices must stay in step with the array that FetchConformanceReasonsByGroupAsync
        /// builds.
        /// </summary>
        private System.IAsyncResult OnBeginFetchConformanceReasonsByGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. groupId arrives boxed as a long, and reading it
            // as an int, or reading a boxed int as a long, would throw InvalidCastException.
            long groupId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchConformanceReasonsByGroup(companyId, groupId, callback, asyncState);
        }

        /// <summary>
        /// End delegate: returns the service's string as the only element of a new array.
        /// InvokeAsync hands that array on as Results to OnFetchConformanceReasonsByGroupCompleted.
        /// </summary>
        private object[] OnEndFetchConformanceReasonsByGroup(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchConformanceReasonsByGroup(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchConformanceReasonsByGroupCompleted(object state)
        {
            if ((this.FetchConformanceReasonsByGroupCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The event args receive the whole Results array produced by
                // OnEndFetchConformanceReasonsByGroup, whose index 0 holds the returned string.
                // Error, Cancelled and UserState come from InvokeAsync.
                this.FetchConformanceReasonsByGroupCompleted(this, new FetchConformanceReasonsByGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Short form with a null userState, forwarding to the three-argument overload below.
        /// </summary>
        public void FetchConformanceReasonsByGroupAsync(int companyId, long groupId)
        {
            this.FetchConformanceReasonsByGroupAsync(companyId, groupId, null);
        }

        public void FetchConformanceReasonsByGroupAsync(int companyId, long groupId, object userState)
        {
            // The delegate fields are checked and filled one at a time, so a field that is already
            // set is kept and only the missing ones are created.
            if ((this.onBeginFetchConformanceReasonsByGroupDelegate == null))
            {
                this.onBeginFetchConformanceReasonsByGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceReasonsByGroup);
            }
            if ((this.onEndFetchConformanceReasonsByGroupDelegate == null))
            {
                this.onEndFetchConformanceReasonsByGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchConformanceReasonsByGroup);
            }
            if ((this.onFetchConformanceReasonsByGroupCompletedDelegate == null))
            {
                this.onFetchConformanceReasonsByGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceReasonsByGroupCompleted);
            }
            // The order companyId, then groupId, matches indices 0 and 1 in
            // OnBeginFetchConformanceReasonsByGroup. For example, companyId 7 and groupId 42
            // become the array {7, 42L}, and the begin step unboxes them as int 7 and long 42.
            base.InvokeAsync(this.onBeginFetchConformanceReasonsByGroupDelegate, new object[] {
                        companyId,
                        groupId}, this.onEndFetchConformanceReasonsByGroupDelegate, this.onFetchConformanceReasonsByGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Starts the lookup of one conformance group by company and id on the channel. The
        /// Begin/End pair follows the same forwarding rule as the reasons-by-group pair above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchConformanceGroup(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchConformanceGroup(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchConformanceGroup(System.IAsyncResult result)
        {
            return base.Channel.EndFetchConformanceGroup(result);
        }
        
        /// <summary>
        /// Index 0 must be the boxed int companyId and index 1 the boxed long id, as placed by
        /// FetchConformanceGroupAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchConformanceGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchConformanceGroup(companyId, id, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single string result so that FetchConformanceGroupCompletedEventArgs can
        /// receive it through Results.
        /// </summary>
        private object[] OnEndFetchConformanceGroup(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchConformanceGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs the posted completion for a single group fetch. Without subscribers to
        /// FetchConformanceGroupCompleted, nothing happens.
        /// </summary>
        private void OnFetchConformanceGroupCompleted(object state)
        {
            if ((this.FetchConformanceGroupCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceGroupCompleted(this, new FetchConformanceGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState, so FetchConformanceGroupCompleted handlers get null as UserState
        /// for calls made through this overload.
        /// </summary>
        public void FetchConformanceGroupAsync(int companyId, long id)
        {
            this.FetchConformanceGroupAsync(companyId, id, null);
        }
        
        public void FetchConformanceGroupAsync(int companyId, long id, object userState)
        {
            // Lazy creation means the first call of this operation on a client allocates the
            // delegates, and every later call uses the cached ones.
            if ((this.onBeginFetchConformanceGroupDelegate == null))
            {
                this.onBeginFetchConformanceGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceGroup);
            }
            if ((this.onEndFetchConformanceGroupDelegate == null))
            {
                this.onEndFetchConformanceGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchConformanceGroup);
            }
            if ((this.onFetchConformanceGroupCompletedDelegate == null))
            {
                this.onFetchConformanceGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceGroupCompleted);
            }
            // Packs companyId and id in the order OnBeginFetchConformanceGroup unpacks them;
            // swapping them would make the begin step's unboxing throw.
            base.InvokeAsync(this.onBeginFetchConformanceGroupDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchConformanceGroupDelegate, this.onFetchConformanceGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Looks up a conformance group by company and name instead of by numeric id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchConformanceGroupByName(int companyId, string name, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchConformanceGroupByName(companyId, name, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchConformanceGroupByName(System.IAsyncResult result)
        {
            return base.Channel.EndFetchConformanceGroupByName(result);
        }
        
        private System.IAsyncResult OnBeginFetchConformanceGroupByName(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // A null name passes this cast without error, because a null reference converts to
            // string. It is then sent on to the channel unchanged.
            string name = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchConformanceGroupByName(companyId, name, callback, asyncState);
        }

        private object[] OnEndFetchConformanceGroupByName(System.IAsyncResult result)
        {
            // The string from the service becomes element 0 of the Results array.
            string retVal = ((ISecureDataService)(this)).EndFetchConformanceGroupByName(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchConformanceGroupByNameCompleted with the result array, error, cancellation
        /// flag and user state gathered by InvokeAsync.
        /// </summary>
        private void OnFetchConformanceGroupByNameCompleted(object state)
        {
            if ((this.FetchConformanceGroupByNameCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceGroupByNameCompleted(this, new FetchConformanceGroupByNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchConformanceGroupByNameAsync(int companyId, string name)
        {
            this.FetchConformanceGroupByNameAsync(companyId, name, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the event args, letting a caller match each completion
        /// to the name it asked for when several lookups overlap.
        /// </summary>
        public void FetchConformanceGroupByNameAsync(int companyId, string name, object userState)
        {
            if ((this.onBeginFetchConformanceGroupByNameDelegate == null))
            {
                this.onBeginFetchConformanceGroupByNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceGroupByName);
            }
            if ((this.onEndFetchConformanceGroupByNameDelegate == null))
            {
                this.onEndFetchConformanceGroupByNameDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchConformanceGroupByName);
            }
            if ((this.onFetchConformanceGroupByNameCompletedDelegate == null))
            {
                this.onFetchConformanceGroupByNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceGroupByNameCompleted);
            }
            // companyId goes at index 0 and name at index 1, matching the reads in
            // OnBeginFetchConformanceGroupByName.
            base.InvokeAsync(this.onBeginFetchConformanceGroupByNameDelegate, new object[] {
                        companyId,
                        name}, this.onEndFetchConformanceGroupByNameDelegate, this.onFetchConformanceGroupByNameCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a ConformanceGroup instance to the service under the given company. The End
        /// counterpart returns a string, which flows back to SaveConformanceGroupCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveConformanceGroup(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveConformanceGroup(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveConformanceGroup(System.IAsyncResult result)
        {
            return base.Channel.EndSaveConformanceGroup(result);
        }
        
        private System.IAsyncResult OnBeginSaveConformanceGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // The cast accepts null, so a null instance reaches the channel as it was passed. A
            // value of another type at index 1 would throw InvalidCastException.
            Pelratia.AdvancedServices.PDA.ConformanceGroup instance = ((Pelratia.AdvancedServices.PDA.ConformanceGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveConformanceGroup(companyId, instance, callback, asyncState);
        }

        private object[] OnEndSaveConformanceGroup(System.IAsyncResult result)
        {
            // The string returned by the save operation is wrapped the same way as the fetch
            // results, so save handlers read it through Results.
            string retVal = ((ISecureDataService)(this)).EndSaveConformanceGroup(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// SaveConformanceGroupCompletedEventArgs receives the full Results array; the string sits
        /// at index 0.
        /// </summary>
        private void OnSaveConformanceGroupCompleted(object state)
        {
            if ((this.SaveConformanceGroupCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveConformanceGroupCompleted(this, new SaveConformanceGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveConformanceGroupAsync(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance)
        {
            // Forwards with a null userState, so concurrent saves cannot be told apart in the
            // completed handler.
            this.SaveConformanceGroupAsync(companyId, instance, null);
        }
        
        public void SaveConformanceGroupAsync(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance, object userState)
        {
            if ((this.onBeginSaveConformanceGroupDelegate == null))
            {
                this.onBeginSaveConformanceGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveConformanceGroup);
            }
            if ((this.onEndSaveConformanceGroupDelegate == null))
            {
                this.onEndSaveConformanceGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveConformanceGroup);
            }
            if ((this.onSaveConformanceGroupCompletedDelegate == null))
            {
                this.onSaveConformanceGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveConformanceGroupCompleted);
            }
            // The instance reference itself goes into the array. The begin step pulls it from
            // index 1 and passes it straight to the channel.
            base.InvokeAsync(this.onBeginSaveConformanceGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveConformanceGroupDelegate, this.onSaveConformanceGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Deletion returns nothing from the service. The End method is void, and the completed
        /// event carries no result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteConformanceGroup(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteConformanceGroup(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteConformanceGroup(System.IAsyncResult result)
        {
            // Still needs calling to complete the operation and to surface any failure of the
            // remote delete as an exception.
            base.Channel.EndDeleteConformanceGroup(result);
        }
        
        /// <summary>
        /// Same positional unpacking as the save path: int companyId at index 0 and the
        /// ConformanceGroup at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteConformanceGroup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.ConformanceGroup instance = ((Pelratia.AdvancedServices.PDA.ConformanceGroup)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteConformanceGroup(companyId, instance, callback, asyncState);
        }

        private object[] OnEndDeleteConformanceGroup(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteConformanceGroup(result);
            // Returns null because there is no result to pass on.
            // OnDeleteConformanceGroupCompleted never reads Results, so the null is never
            // dereferenced.
            return null;
        }

        private void OnDeleteConformanceGroupCompleted(object state)
        {
            if ((this.DeleteConformanceGroupCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Uses plain AsyncCompletedEventArgs, so handlers get only Error, Cancelled and
                // UserState. Success is signalled by Error being null.
                this.DeleteConformanceGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteConformanceGroupAsync(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance)
        {
            // Passes a null userState on to the full overload.
            this.DeleteConformanceGroupAsync(companyId, instance, null);
        }
        
        public void DeleteConformanceGroupAsync(int companyId, Pelratia.AdvancedServices.PDA.ConformanceGroup instance, object userState)
        {
            if ((this.onBeginDeleteConformanceGroupDelegate == null))
            {
                this.onBeginDeleteConformanceGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteConformanceGroup);
            }
            if ((this.onEndDeleteConformanceGroupDelegate == null))
            {
                this.onEndDeleteConformanceGroupDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteConformanceGroup);
            }
            if ((this.onDeleteConformanceGroupCompletedDelegate == null))
            {
                this.onDeleteConformanceGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteConformanceGroupCompleted);
            }
            // Builds the two-element array that OnBeginDeleteConformanceGroup expects, in the same
            // order as for saving.
            base.InvokeAsync(this.onBeginDeleteConformanceGroupDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteConformanceGroupDelegate, this.onDeleteConformanceGroupCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches the conformance groups of one company. companyId is the only argument besides
        /// the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchConformanceGroups(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchConformanceGroups(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchConformanceGroups(System.IAsyncResult result)
        {
            return base.Channel.EndFetchConformanceGroups(result);
        }
        
        private System.IAsyncResult OnBeginFetchConformanceGroups(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The array built in FetchConformanceGroupsAsync has a single element, so only index 0
            // is read.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchConformanceGroups(companyId, callback, asyncState);
        }

        private object[] OnEndFetchConformanceGroups(System.IAsyncResult result)
        {
            // Wraps the returned string as element 0 of Results for
            // FetchConformanceGroupsCompletedEventArgs.
            string retVal = ((ISecureDataService)(this)).EndFetchConformanceGroups(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler attached, the fetched string and any error are discarded.
        /// </summary>
        private void OnFetchConformanceGroupsCompleted(object state)
        {
            if ((this.FetchConformanceGroupsCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchConformanceGroupsCompleted(this, new FetchConformanceGroupsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchConformanceGroupsAsync(int companyId)
        {
            // Null userState; UserState in the completed event will be null for calls made this
            // way.
            this.FetchConformanceGroupsAsync(companyId, null);
        }
        
        public void FetchConformanceGroupsAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchConformanceGroupsDelegate == null))
            {
                this.onBeginFetchConformanceGroupsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchConformanceGroups);
            }
            if ((this.onEndFetchConformanceGroupsDelegate == null))
            {
                this.onEndFetchConformanceGroupsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchConformanceGroups);
            }
            if ((this.onFetchConformanceGroupsCompletedDelegate == null))
            {
                this.onFetchConformanceGroupsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchConformanceGroupsCompleted);
            }
            // One-element array; the begin delegate must read companyId back as an int.
            base.InvokeAsync(this.onBeginFetchConformanceGroupsDelegate, new object[] {
                        companyId}, this.onEndFetchConformanceGroupsDelegate, this.onFetchConformanceGroupsCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches one status code by company and id on the channel, with the same Begin/End
        /// forwarding as the conformance group fetch.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStatusCode(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchStatusCode(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStatusCode(System.IAsyncResult result)
        {
            return base.Channel.EndFetchStatusCode(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCode(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // id is boxed as a long by FetchStatusCodeAsync, so it must be unboxed as a long here.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchStatusCode(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchStatusCode(System.IAsyncResult result)
        {
            // The string result becomes element 0 of Results.
            string retVal = ((ISecureDataService)(this)).EndFetchStatusCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchStatusCodeCompleted with the Results array, or with Error set when the end
        /// step threw.
        /// </summary>
        private void OnFetchStatusCodeCompleted(object state)
        {
            if ((this.FetchStatusCodeCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodeCompleted(this, new FetchStatusCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStatusCodeAsync(int companyId, long id)
        {
            // Forwards with null as userState.
            this.FetchStatusCodeAsync(companyId, id, null);
        }
        
        public void FetchStatusCodeAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchStatusCodeDelegate == null))
            {
                this.onBeginFetchStatusCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchStatusCode);
            }
            if ((this.onEndFetchStatusCodeDelegate == null))
            {
                this.onEndFetchStatusCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchStatusCode);
            }
            if ((this.onFetchStatusCodeCompletedDelegate == null))
            {
                this.onFetchStatusCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchStatusCodeCompleted);
            }
            // Order companyId, then id, matching indices 0 and 1 in OnBeginFetchStatusCode. For
            // example, (3, 15) becomes {3, 15L}.
            base.InvokeAsync(this.onBeginFetchStatusCodeDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchStatusCodeDelegate, this.onFetchStatusCodeCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a StatusCode instance to the service for the given company. The service's string
        /// reply flows back through SaveStatusCodeCompleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveStatusCode(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveStatusCode(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveStatusCode(System.IAsyncResult result)
        {
            return base.Channel.EndSaveStatusCode(result);
        }
        
        private System.IAsyncResult OnBeginSaveStatusCode(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // A null instance passes the cast; any object of another type at index 1 throws
            // InvalidCastException here, before the channel is called.
            Pelratia.AdvancedServices.PDA.StatusCode instance = ((Pelratia.AdvancedServices.PDA.StatusCode)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveStatusCode(companyId, instance, callback, asyncState);
        }

        private object[] OnEndSaveStatusCode(System.IAsyncResult result)
        {
            // Wraps the save reply as a one-element array for the completed event args.
            string retVal = ((ISecureDataService)(this)).EndSaveStatusCode(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted once the status code save finishes; without a subscriber the reply and any error
        /// are lost.
        /// </summary>
        private void OnSaveStatusCodeCompleted(object state)
        {
            if ((this.SaveStatusCodeCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveStatusCodeCompleted(this, new SaveStatusCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveStatusCodeAsync(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance)
        {
            // Null userState overload.
            this.SaveStatusCodeAsync(companyId, instance, null);
        }
        
        public void SaveStatusCodeAsync(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance, object userState)
        {
            if ((this.onBeginSaveStatusCodeDelegate == null))
            {
                this.onBeginSaveStatusCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveStatusCode);
            }
            if ((this.onEndSaveStatusCodeDelegate == null))
            {
                this.onEndSaveStatusCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveStatusCode);
            }
            if ((this.onSaveStatusCodeCompletedDelegate == null))
            {
                this.onSaveStatusCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveStatusCodeCompleted);
            }
            // companyId at index 0 and the StatusCode at index 1, matching OnBeginSaveStatusCode.
            base.InvokeAsync(this.onBeginSaveStatusCodeDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveStatusCodeDelegate, this.onSaveStatusCodeCompletedDelegate, userState);
        }

        /// <summary>
        /// Removes a status code; like the group delete, the End method returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteStatusCode(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDeleteStatusCode(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteStatusCode(System.IAsyncResult result)
        {
            // Completes the delete and rethrows any remote failure, which InvokeAsync reports as
            // Error.
            base.Channel.EndDeleteStatusCode(result);
        }
        
        private System.IAsyncResult OnBeginDeleteStatusCode(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.PDA.StatusCode instance = ((Pelratia.AdvancedServices.PDA.StatusCode)(inValues[1]));
            // Unpacks the int companyId and the StatusCode instance in the order
            // DeleteStatusCodeAsync stored them.
            return ((ISecureDataService)(this)).BeginDeleteStatusCode(companyId, instance, callback, asyncState);
        }

        private object[] OnEndDeleteStatusCode(System.IAsyncResult result)
        {
            ((ISecureDataService)(this)).EndDeleteStatusCode(result);
            // No result exists, so null is returned; the completed callback below never touches
            // Results.
            return null;
        }

        private void OnDeleteStatusCodeCompleted(object state)
        {
            if ((this.DeleteStatusCodeCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Handlers receive only Error, Cancelled and UserState; a null Error means the
                // delete completed.
                this.DeleteStatusCodeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void DeleteStatusCodeAsync(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance)
        {
            // Forwards with a null userState.
            this.DeleteStatusCodeAsync(companyId, instance, null);
        }
        
        public void DeleteStatusCodeAsync(int companyId, Pelratia.AdvancedServices.PDA.StatusCode instance, object userState)
        {
            if ((this.onBeginDeleteStatusCodeDelegate == null))
            {
                this.onBeginDeleteStatusCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteStatusCode);
            }
            if ((this.onEndDeleteStatusCodeDelegate == null))
            {
                this.onEndDeleteStatusCodeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteStatusCode);
            }
            if ((this.onDeleteStatusCodeCompletedDelegate == null))
            {
                this.onDeleteStatusCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteStatusCodeCompleted);
            }
            // Same two-element array layout as the status code save call.
            base.InvokeAsync(this.onBeginDeleteStatusCodeDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteStatusCodeDelegate, this.onDeleteStatusCodeCompletedDelegate, userState);
        }

        /// <summary>
        /// Fetches the status codes of one company, with companyId as the only service argument.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchStatusCodes(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchStatusCodes(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchStatusCodes(System.IAsyncResult result)
        {
            return base.Channel.EndFetchStatusCodes(result);
        }
        
        private System.IAsyncResult OnBeginFetchStatusCodes(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Only index 0 exists in the array for this operation, holding the boxed int
            // companyId.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchStatusCodes(companyId, callback, asyncState);
        }

        private object[] OnEndFetchStatusCodes(System.IAsyncResult result)
        {
            // The string reply becomes element 0 of Results for
            // FetchStatusCodesCompletedEventArgs.
            string retVal = ((ISecureDataService)(this)).EndFetchStatusCodes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises FetchStatusCodesCompleted with the Results array, error, cancellation flag and
        /// user state. With no handler, the result is dropped.
        /// </summary>
        private void OnFetchStatusCodesCompleted(object state)
        {
            if ((this.FetchStatusCodesCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusCodesCompleted(this, new FetchStatusCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchStatusCodesAsync(int companyId)
        {
            // Forwards to the overload that takes a userState, passing null, so UserState in
            // FetchStatusCodesCompleted is null for calls made this way.
            this.FetchStatusCodesAsync(companyId, null);
        }
    }
}
