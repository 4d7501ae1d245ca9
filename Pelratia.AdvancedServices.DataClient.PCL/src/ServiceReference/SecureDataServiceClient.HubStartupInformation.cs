using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {
        /// <summary>
        /// Runs on the posted completion path. It turns the generic completion data into the
        /// operation-specific event args and raises the event.
        /// </summary>
        private void OnFetchNavigationStartupInformationCompleted(object state)
        {
            // With no subscriber attached, the finished result, including any error carried in
            // e.Error, is dropped without notice.
            if ((this.FetchNavigationStartupInformationCompleted != null))
            {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase.InvokeAsync hands
                // to the SendOrPostCallback. The cast holds only while this method is wired to
                // that callback and to nothing else.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Errors and cancellation are not thrown to the caller. They arrive in e.Error and
                // e.Cancelled, and subscribers read them from the event args built here together
                // with e.Results and e.UserState.
                this.FetchNavigationStartupInformationCompleted(this, new FetchNavigationStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then see e.UserState as null
        /// and cannot use it to tell overlapping calls apart.
        /// </summary>
        public void FetchNavigationStartupInformationAsync(int companyId, int userId, string regionCode)
        {
            this.FetchNavigationStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once, and the result is delivered only through
        /// FetchNavigationStartupInformationCompleted.
        /// </summary>
        public void FetchNavigationStartupInformationAsync(int companyId, int userId, string regionCode, object userState)
        {
            // The three delegates are created on the first call and kept in fields, so every later
            // call through this method reuses the same instances.
            if ((this.onBeginFetchNavigationStartupInformationDelegate == null))
            {
                this.onBeginFetchNavigationStartupInformationDelegate = new BeginOperationDelegate(this.OnBeginFetchNavigationStartupInformation);
            }
            if ((this.onEndFetchNavigationStartupInformationDelegate == null))
            {
                this.onEndFetchNavigationStartupInformationDelegate = new EndOperationDelegate(this.OnEndFetchNavigationStartupInformation);
            }
            if ((this.onFetchNavigationStartupInformationCompletedDelegate == null))
            {
                // ClientBase posts this callback through the synchronization context captured when
                // the call starts. In a UI client the completed event therefore runs on the thread
                // that made the call, not on the thread that received the reply.
                this.onFetchNavigationStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNavigationStartupInformationCompleted);
            }
            // InvokeAsync passes this array to the begin delegate and later calls the end delegate
            // to collect the results. It then posts the completion delegate, and userState comes
            // back unchanged as e.UserState.
            base.InvokeAsync(this.onBeginFetchNavigationStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchNavigationStartupInformationDelegate, this.onFetchNavigationStartupInformationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the Begin half of the contract. The EditorBrowsable attribute
        /// hides it from completion lists, which steers callers toward the event-based Async
        /// method.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchMtSmartStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState)
        {
            // Forwards straight to the channel. No argument is checked on the client side.
            return base.Channel.BeginFetchMtSmartStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by the matching Begin call. It returns the
        /// service reply as a string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchMtSmartStartupInformation(System.IAsyncResult result)
        {
            return base.Channel.EndFetchMtSmartStartupInformation(result);
        }

        /// <summary>
        /// Adapter that BeginOperationDelegate requires. It unpacks the boxed arguments in the same
        /// order FetchMtSmartStartupInformationAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMtSmartStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Each element is unboxed with a direct cast, so the object stored at this index must
            // be a boxed int. A boxed long or another type throws InvalidCastException, and a null
            // throws NullReferenceException.
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // A cast to string accepts null, so a null regionCode reaches the channel unchanged.
            string regionCode = ((string)(inValues[2]));
            // The explicit interface member can only be reached through an interface-typed
            // reference, which is why this is cast to ISecureDataService.
            return ((ISecureDataService)(this)).BeginFetchMtSmartStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that EndOperationDelegate requires. It completes the call and wraps the single
        /// string reply.
        /// </summary>
        private object[] OnEndFetchMtSmartStartupInformation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchMtSmartStartupInformation(result);
            // The reply goes into a one-element array because EndOperationDelegate returns
            // object[]. This array is the e.Results that the completed event args receive.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises FetchMtSmartStartupInformationCompleted with the posted completion data. It does
        /// nothing when nothing is subscribed.
        /// </summary>
        private void OnFetchMtSmartStartupInformationCompleted(object state)
        {
            if ((this.FetchMtSmartStartupInformationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMtSmartStartupInformationCompleted(this, new FetchMtSmartStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchMtSmartStartupInformationAsync(int companyId, int userId, string regionCode)
        {
            this.FetchMtSmartStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use, and the arguments are boxed in the order
        /// companyId, userId, regionCode to match OnBeginFetchMtSmartStartupInformation.
        /// </summary>
        public void FetchMtSmartStartupInformationAsync(int companyId, int userId, string regionCode, object userState)
        {
            if ((this.onBeginFetchMtSmartStartupInformationDelegate == null))
            {
                this.onBeginFetchMtSmartStartupInformationDelegate = new BeginOperationDelegate(this.OnBeginFetchMtSmartStartupInformation);
            }
            if ((this.onEndFetchMtSmartStartupInformationDelegate == null))
            {
                this.onEndFetchMtSmartStartupInformationDelegate = new EndOperationDelegate(this.OnEndFetchMtSmartStartupInformation);
            }
            if ((this.onFetchMtSmartStartupInformationCompletedDelegate == null))
            {
                this.onFetchMtSmartStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMtSmartStartupInformationCompleted);
            }
            // Three values are packed here, so the begin adapter reads indices 0 to 2. Adding a
            // parameter means changing both places together.
            base.InvokeAsync(this.onBeginFetchMtSmartStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchMtSmartStartupInformationDelegate, this.onFetchMtSmartStartupInformationCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchBehaviourHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchBehaviourHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchBehaviourHubStartupInformation(System.IAsyncResult result)
        {
            return base.Channel.EndFetchBehaviourHubStartupInformation(result);
        }

        /// <summary>
        /// Reads indices 0 to 2 in the order FetchBehaviourHubStartupInformationAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchBehaviourHubStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchBehaviourHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes e.Results for
        /// FetchBehaviourHubStartupInformationCompletedEventArgs.
        /// </summary>
        private object[] OnEndFetchBehaviourHubStartupInformation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchBehaviourHubStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchBehaviourHubStartupInformationCompleted(object state)
        {
            if ((this.FetchBehaviourHubStartupInformationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchBehaviourHubStartupInformationCompleted(this, new FetchBehaviourHubStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchBehaviourHubStartupInformationAsync(int companyId, int userId, string regionCode)
        {
            this.FetchBehaviourHubStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// Same pattern as the other hub operations: the delegates are cached on first use and the
        /// arguments are packed as companyId, userId, regionCode.
        /// </summary>
        public void FetchBehaviourHubStartupInformationAsync(int companyId, int userId, string regionCode, object userState)
        {
            if ((this.onBeginFetchBehaviourHubStartupInformationDelegate == null))
            {
                this.onBeginFetchBehaviourHubStartupInformationDelegate = new BeginOperationDelegate(this.OnBeginFetchBehaviourHubStartupInformation);
            }
            if ((this.onEndFetchBehaviourHubStartupInformationDelegate == null))
            {
                this.onEndFetchBehaviourHubStartupInformationDelegate = new EndOperationDelegate(this.OnEndFetchBehaviourHubStartupInformation);
            }
            if ((this.onFetchBehaviourHubStartupInformationCompletedDelegate == null))
            {
                this.onFetchBehaviourHubStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchBehaviourHubStartupInformationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchBehaviourHubStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchBehaviourHubStartupInformationDelegate, this.onFetchBehaviourHubStartupInformationCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDriverTrainingHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchDriverTrainingHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDriverTrainingHubStartupInformation(System.IAsyncResult result)
        {
            return base.Channel.EndFetchDriverTrainingHubStartupInformation(result);
        }

        /// <summary>
        /// Reads indices 0 to 2 in the order FetchDriverTrainingHubStartupInformationAsync packs
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDriverTrainingHubStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchDriverTrainingHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverTrainingHubStartupInformation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchDriverTrainingHubStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverTrainingHubStartupInformationCompleted(object state)
        {
            if ((this.FetchDriverTrainingHubStartupInformationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverTrainingHubStartupInformationCompleted(this, new FetchDriverTrainingHubStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDriverTrainingHubStartupInformationAsync(int companyId, int userId, string regionCode)
        {
            this.FetchDriverTrainingHubStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// The argument order here must match the indices read in
        /// OnBeginFetchDriverTrainingHubStartupInformation.
        /// </summary>
        public void FetchDriverTrainingHubStartupInformationAsync(int companyId, int userId, string regionCode, object userState)
        {
            if ((this.onBeginFetchDriverTrainingHubStartupInformationDelegate == null))
            {
                this.onBeginFetchDriverTrainingHubStartupInformationDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverTrainingHubStartupInformation);
            }
            if ((this.onEndFetchDriverTrainingHubStartupInformationDelegate == null))
            {
                this.onEndFetchDriverTrainingHubStartupInformationDelegate = new EndOperationDelegate(this.OnEndFetchDriverTrainingHubStartupInformation);
            }
            if ((this.onFetchDriverTrainingHubStartupInformationCompletedDelegate == null))
            {
                this.onFetchDriverTrainingHubStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverTrainingHubStartupInformationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriverTrainingHubStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchDriverTrainingHubStartupInformationDelegate, this.onFetchDriverTrainingHubStartupInformationCompletedDelegate, userState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchSubcontractorHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchSubcontractorHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchSubcontractorHubStartupInformation(System.IAsyncResult result)
        {
            return base.Channel.EndFetchSubcontractorHubStartupInformation(result);
        }

        /// <summary>
        /// Reads indices 0 to 2 in the order FetchSubcontractorHubStartupInformationAsync packs
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSubcontractorHubStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchSubcontractorHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        private object[] OnEndFetchSubcontractorHubStartupInformation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchSubcontractorHubStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchSubcontractorHubStartupInformationCompleted(object state)
        {
            if ((this.FetchSubcontractorHubStartupInformationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSubcontractorHubStartupInformationCompleted(this, new FetchSubcontractorHubStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchSubcontractorHubStartupInformationAsync(int companyId, int userId, string regionCode)
        {
            this.FetchSubcontractorHubStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// The argument order here must match the indices read in
        /// OnBeginFetchSubcontractorHubStartupInformation.
        /// </summary>
        public void FetchSubcontractorHubStartupInformationAsync(int companyId, int userId, string regionCode, object userState)
        {
            if ((this.onBeginFetchSubcontractorHubStartupInformationDelegate == null))
            {
                this.onBeginFetchSubcontractorHubStartupInformationDelegate = new BeginOperationDelegate(this.OnBeginFetchSubcontractorHubStartupInformation);
            }
            if ((this.onEndFetchSubcontractorHubStartupInformationDelegate == null))
            {
                this.onEndFetchSubcontractorHubStartupInformationDelegate = new EndOperationDelegate(this.OnEndFetchSubcontractorHubStartupInformation);
            }
            if ((this.onFetchSubcontractorHubStartupInformationCompletedDelegate == null))
            {
                this.onFetchSubcontractorHubStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSubcontractorHubStartupInformationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSubcontractorHubStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchSubcontractorHubStartupInformationDelegate, this.onFetchSubcontractorHubStartupInformationCompletedDelegate, userState);
        }

        /// <summary>
        /// The contract for this operation carries creatorId between companyId and userId. Every
        /// layer below, from the Async method through the array to the channel call, keeps that
        /// order.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomerServicesHubStartupInformation(int companyId, int creatorId, int userId, string regionCode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchCustomerServicesHubStartupInformation(companyId, creatorId, userId, regionCode, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomerServicesHubStartupInformation(System.IAsyncResult result)
        {
            return base.Channel.EndFetchCustomerServicesHubStartupInformation(result);
        }

        /// <summary>
        /// Unlike the other hub operations, this one takes four inputs. creatorId sits between
        /// companyId and userId, so userId is read from index 2 and regionCode from index 3 rather
        /// than from 1 and 2.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCustomerServicesHubStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Index 1 holds creatorId here, where it holds userId in every other hub operation in
            // this class.
            int creatorId = ((int)(inValues[1]));
            // userId moves to index 2 because creatorId occupies index 1.
            int userId = ((int)(inValues[2]));
            string regionCode = ((string)(inValues[3]));
            return ((ISecureDataService)(this)).BeginFetchCustomerServicesHubStartupInformation(companyId, creatorId, userId, regionCode, callback, asyncState);
        }
        
        private object[] OnEndFetchCustomerServicesHubStartupInformation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomerServicesHubStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCustomerServicesHubStartupInformationCompleted(object state)
        {
            if ((this.FetchCustomerServicesHubStartupInformationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerServicesHubStartupInformationCompleted(this, new FetchCustomerServicesHubStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState. The four id and region arguments keep the
        /// contract order.
        /// </summary>
        public void FetchCustomerServicesHubStartupInformationAsync(int companyId, int creatorId, int userId, string regionCode)
        {
            this.FetchCustomerServicesHubStartupInformationAsync(companyId, creatorId, userId, regionCode, null);
        }
        
        /// <summary>
        /// Same pattern as the other hub operations, extended with creatorId. The cached delegates
        /// are tied to this operation only.
        /// </summary>
        public void FetchCustomerServicesHubStartupInformationAsync(int companyId, int creatorId, int userId, string regionCode, object userState)
        {
            if ((this.onBeginFetchCustomerServicesHubStartupInformationDelegate == null))
            {
                this.onBeginFetchCustomerServicesHubStartupInformationDelegate = new BeginOperationDelegate(this.OnBeginFetchCustomerServicesHubStartupInformation);
            }
            if ((this.onEndFetchCustomerServicesHubStartupInformationDelegate == null))
            {
                this.onEndFetchCustomerServicesHubStartupInformationDelegate = new EndOperationDelegate(this.OnEndFetchCustomerServicesHubStartupInformation);
            }
            if ((this.onFetchCustomerServicesHubStartupInformationCompletedDelegate == null))
            {
                this.onFetchCustomerServicesHubStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerServicesHubStartupInformationCompleted);
            }
            // The order of this array must match the indices read back in
            // OnBeginFetchCustomerServicesHubStartupInformation: companyId at 0, creatorId at 1,
            // userId at 2 and regionCode at 3. Because creatorId and userId are both int, swapping
            // them here would still unbox without error and would send the two ids to the service
            // in the wrong order.
            base.InvokeAsync(this.onBeginFetchCustomerServicesHubStartupInformationDelegate, new object[] {
                        companyId,
                        creatorId,
                        userId,
                        regionCode}, this.onEndFetchCustomerServicesHubStartupInformationDelegate, this.onFetchCustomerServicesHubStartupInformationCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchApplicationHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchApplicationHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchApplicationHubStartupInformation(System.IAsyncResult result)
        {
            return base.Channel.EndFetchApplicationHubStartupInformation(result);
        }

        /// <summary>
        /// Reads indices 0 to 2 in the order FetchApplicationHubStartupInformationAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginFetchApplicationHubStartupInformation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            string regionCode = ((string)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchApplicationHubStartupInformation(companyId, userId, regionCode, callback, asyncState);
        }
        
        private object[] OnEndFetchApplicationHubStartupInformation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchApplicationHubStartupInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchApplicationHubStartupInformationCompleted(object state)
        {
            if ((this.FetchApplicationHubStartupInformationCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchApplicationHubStartupInformationCompleted(this, new FetchApplicationHubStartupInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchApplicationHubStartupInformationAsync(int companyId, int userId, string regionCode)
        {
            this.FetchApplicationHubStartupInformationAsync(companyId, userId, regionCode, null);
        }
        
        /// <summary>
        /// The argument order here must match the indices read in
        /// OnBeginFetchApplicationHubStartupInformation.
        /// </summary>
        public void FetchApplicationHubStartupInformationAsync(int companyId, int userId, string regionCode, object userState)
        {
            if ((this.onBeginFetchApplicationHubStartupInformationDelegate == null))
            {
                this.onBeginFetchApplicationHubStartupInformationDelegate = new BeginOperationDelegate(this.OnBeginFetchApplicationHubStartupInformation);
            }
            if ((this.onEndFetchApplicationHubStartupInformationDelegate == null))
            {
                this.onEndFetchApplicationHubStartupInformationDelegate = new EndOperationDelegate(this.OnEndFetchApplicationHubStartupInformation);
            }
            if ((this.onFetchApplicationHubStartupInformationCompletedDelegate == null))
            {
                this.onFetchApplicationHubStartupInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchApplicationHubStartupInformationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchApplicationHubStartupInformationDelegate, new object[] {
                        companyId,
                        userId,
                        regionCode}, this.onEndFetchApplicationHubStartupInformationDelegate, this.onFetchApplicationHubStartupInformationCompletedDelegate, userState);
        }

        /// <summary>
        /// This operation takes only companyId, so its argument array has a single element.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDatabaseDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchDatabaseDetailsCollection(companyId, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDatabaseDetailsCollection(System.IAsyncResult result)
        {
            return base.Channel.EndFetchDatabaseDetailsCollection(result);
        }

        /// <summary>
        /// Only index 0 is read. An array with more elements would not fail here; the extra values
        /// would simply be ignored.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDatabaseDetailsCollection(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchDatabaseDetailsCollection(companyId, callback, asyncState);
        }

        private object[] OnEndFetchDatabaseDetailsCollection(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchDatabaseDetailsCollection(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchDatabaseDetailsCollectionCompleted(object state)
        {
            if ((this.FetchDatabaseDetailsCollectionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDatabaseDetailsCollectionCompleted(this, new FetchDatabaseDetailsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchDatabaseDetailsCollectionAsync(int companyId)
        {
            this.FetchDatabaseDetailsCollectionAsync(companyId, null);
        }

        public void FetchDatabaseDetailsCollectionAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchDatabaseDetailsCollectionDelegate == null))
            {
                this.onBeginFetchDatabaseDetailsCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDatabaseDetailsCollection);
            }
            if ((this.onEndFetchDatabaseDetailsCollectionDelegate == null))
            {
                this.onEndFetchDatabaseDetailsCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDatabaseDetailsCollection);
            }
            if ((this.onFetchDatabaseDetailsCollectionCompletedDelegate == null))
            {
                this.onFetchDatabaseDetailsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDatabaseDetailsCollectionCompleted);
            }
            // A one-element array whose layout matches OnBeginFetchDatabaseDetailsCollection.
            base.InvokeAsync(this.onBeginFetchDatabaseDetailsCollectionDelegate, new object[] {
                    companyId
                    }, this.onEndFetchDatabaseDetailsCollectionDelegate, this.onFetchDatabaseDetailsCollectionCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchSession(int companyId, string sessionid, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchSession(companyId, sessionid, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchSession(System.IAsyncResult result)
        {
            return base.Channel.EndFetchSession(result);
        }

        /// <summary>
        /// companyId is unboxed from index 0. sessionid is cast from index 1 and may be null.
        /// </summary>
        private System.IAsyncResult OnBeginFetchSession(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string sessionid = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchSession(companyId, sessionid, callback, asyncState);
        }

        private object[] OnEndFetchSession(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchSession(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchSessionCompleted(object state)
        {
            if ((this.FetchSessionCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchSessionCompleted(this, new FetchSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchSessionAsync(int companyId, string sessionid)
        {
            this.FetchSessionAsync(companyId, sessionid, null);
        }

        /// <summary>
        /// The arguments are packed as companyId, sessionid. A string in the first slot would fail
        /// the int unbox in OnBeginFetchSession.
        /// </summary>
        public void FetchSessionAsync(int companyId, string sessionid, object userState)
        {
            if ((this.onBeginFetchSessionDelegate == null))
            {
                this.onBeginFetchSessionDelegate = new BeginOperationDelegate(this.OnBeginFetchSession);
            }
            if ((this.onEndFetchSessionDelegate == null))
            {
                this.onEndFetchSessionDelegate = new EndOperationDelegate(this.OnEndFetchSession);
            }
            if ((this.onFetchSessionCompletedDelegate == null))
            {
                this.onFetchSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchSessionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchSessionDelegate, new object[] {
                        companyId,
                        sessionid}, this.onEndFetchSessionDelegate, this.onFetchSessionCompletedDelegate, userState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCompany(int companyId, int id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchCompany(companyId, id, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCompany(System.IAsyncResult result)
        {
            return base.Channel.EndFetchCompany(result);
        }

        /// <summary>
        /// Both values are int, so the order of companyId at 0 and id at 1 is the only thing that
        /// separates them. Swapping them in FetchCompanyAsync would go unnoticed here.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCompany(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int id = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCompany(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchCompany(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchCompany(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchCompanyCompleted(object state)
        {
            if ((this.FetchCompanyCompleted != null))
            {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyCompleted(this, new FetchCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void FetchCompanyAsync(int companyId, int id)
        {
            this.FetchCompanyAsync(companyId, id, null);
        }

        /// <summary>
        /// The order must stay companyId, then id, to match OnBeginFetchCompany.
        /// </summary>
        public void FetchCompanyAsync(int companyId, int id, object userState)
        {
            if ((this.onBeginFetchCompanyDelegate == null))
            {
                this.onBeginFetchCompanyDelegate = new BeginOperationDelegate(this.OnBeginFetchCompany);
            }
            if ((this.onEndFetchCompanyDelegate == null))
            {
                this.onEndFetchCompanyDelegate = new EndOperationDelegate(this.OnEndFetchCompany);
            }
            if ((this.onFetchCompanyCompletedDelegate == null))
            {
                this.onFetchCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyCompleted);
            }
            // The completion delegate and userState are handed over together, and
            // FetchCompanyCompleted receives userState back as e.UserState.
            base.InvokeAsync(this.onBeginFetchCompanyDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchCompanyDelegate, this.onFetchCompanyCompletedDelegate, userState);
        }
    }
}
