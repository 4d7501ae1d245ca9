namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService {
        
        /// <summary>
        /// The only element of inValues is companyId as a boxed int, placed there by
        /// FetchQuestionnaireDefinitionCollectionForDeviceAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollectionForDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The call goes through the interface because the Begin method is implemented
            // explicitly and cannot be seen on the class type.
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchQuestionnaireDefinitionCollectionForDevice(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply so that ClientBase passes it on as e.Results index 0. An
        /// exception thrown by the End call ends up in e.Error instead.
        /// </summary>
        private object[] OnEndFetchQuestionnaireDefinitionCollectionForDevice(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchQuestionnaireDefinitionCollectionForDevice(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this back on the SynchronizationContext captured at the InvokeAsync
        /// call. With no subscriber, the reply and any error are dropped.
        /// </summary>
        private void OnFetchQuestionnaireDefinitionCollectionForDeviceCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionForDeviceCompleted != null)) {
                // This is always an InvokeAsyncCompletedEventArgs when ClientBase invokes the
                // callback.
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionForDeviceCompleted(this, new FetchQuestionnaireDefinitionCollectionForDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuestionnaireDefinitionCollectionForDeviceAsync(int companyId) {
            this.FetchQuestionnaireDefinitionCollectionForDeviceAsync(companyId, null);
        }
        
        /// <summary>
        /// The three delegates are built on the first call and cached for the life of this client.
        /// userState round-trips to e.UserState.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionForDeviceAsync(int companyId, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionForDeviceDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionForDeviceDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollectionForDevice);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionForDeviceDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionForDeviceDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollectionForDevice);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionForDeviceCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionForDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionForDeviceCompleted);
            }
            // A one-element array whose layout must match
            // OnBeginFetchQuestionnaireDefinitionCollectionForDevice.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionForDeviceDelegate, new object[] {
                        companyId}, this.onEndFetchQuestionnaireDefinitionCollectionForDeviceDelegate, this.onFetchQuestionnaireDefinitionCollectionForDeviceCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards straight to the channel. applicationIdentifier is not checked for null or empty
        /// here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(int companyId, string applicationIdentifier, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(companyId, applicationIdentifier, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(result);
        }

        /// <summary>
        /// Reads companyId at index 0 and applicationIdentifier at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // A null applicationIdentifier survives this cast and is sent as null. Only a
            // non-string element would throw here.
            string applicationIdentifier = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(companyId, applicationIdentifier, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted(this, new FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierAsync(int companyId, string applicationIdentifier) {
            this.FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierAsync(companyId, applicationIdentifier, null);
        }
        
        /// <summary>
        /// The delegates are cached after the first call. userState is the only way to tell
        /// overlapping calls apart, because all of them raise the same Completed event.
        /// </summary>
        public void FetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierAsync(int companyId, string applicationIdentifier, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompleted);
            }
            // This order must match the indexes read in
            // OnBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifier.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate, new object[] {
                        companyId,
                        applicationIdentifier}, this.onEndFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierDelegate, this.onFetchQuestionnaireDefinitionCollectionByCompanyApplicationIdentifierCompletedDelegate, userState);
        }

        /// <summary>
        /// The ResponseSearchParameter object is handed to the channel as it is, with no checks on
        /// this side.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchQuestionnaireDefinitionCollectionForDriverSession(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireDefinitionCollectionForDriverSession(companyId, parameter, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchQuestionnaireDefinitionCollectionForDriverSession(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireDefinitionCollectionForDriverSession(result);
        }

        /// <summary>
        /// companyId is at index 0 and parameter at index 1. A null parameter passes through the
        /// cast unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireDefinitionCollectionForDriverSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter = ((Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchQuestionnaireDefinitionCollectionForDriverSession(companyId, parameter, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireDefinitionCollectionForDriverSession(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchQuestionnaireDefinitionCollectionForDriverSession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireDefinitionCollectionForDriverSessionCompleted(object state) {
            if ((this.FetchQuestionnaireDefinitionCollectionForDriverSessionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireDefinitionCollectionForDriverSessionCompleted(this, new FetchQuestionnaireDefinitionCollectionForDriverSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuestionnaireDefinitionCollectionForDriverSessionAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter) {
            this.FetchQuestionnaireDefinitionCollectionForDriverSessionAsync(companyId, parameter, null);
        }
        
        public void FetchQuestionnaireDefinitionCollectionForDriverSessionAsync(int companyId, Pelratia.AdvancedServices.Questionnaires.ResponseSearchParameter parameter, object userState) {
            if ((this.onBeginFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate == null)) {
                this.onBeginFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireDefinitionCollectionForDriverSession);
            }
            if ((this.onEndFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate == null)) {
                this.onEndFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireDefinitionCollectionForDriverSession);
            }
            if ((this.onFetchQuestionnaireDefinitionCollectionForDriverSessionCompletedDelegate == null)) {
                this.onFetchQuestionnaireDefinitionCollectionForDriverSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireDefinitionCollectionForDriverSessionCompleted);
            }
            // This order must match the indexes read in
            // OnBeginFetchQuestionnaireDefinitionCollectionForDriverSession.
            base.InvokeAsync(this.onBeginFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate, new object[] {
                        companyId,
                        parameter}, this.onEndFetchQuestionnaireDefinitionCollectionForDriverSessionDelegate, this.onFetchQuestionnaireDefinitionCollectionForDriverSessionCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchQuestionnaireResponsesByCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesByCompany(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchQuestionnaireResponsesByCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesByCompany(result);
        }

        /// <summary>
        /// Reads the single boxed int at index 0 of the array built in
        /// FetchQuestionnaireResponsesByCompanyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesByCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchQuestionnaireResponsesByCompany(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireResponsesByCompany(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchQuestionnaireResponsesByCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireResponsesByCompanyCompleted(object state) {
            if ((this.FetchQuestionnaireResponsesByCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireResponsesByCompanyCompleted(this, new FetchQuestionnaireResponsesByCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuestionnaireResponsesByCompanyAsync(int companyId) {
            this.FetchQuestionnaireResponsesByCompanyAsync(companyId, null);
        }
        
        /// <summary>
        /// Same pattern as the other operations: the delegates are created once, and userState
        /// returns as e.UserState.
        /// </summary>
        public void FetchQuestionnaireResponsesByCompanyAsync(int companyId, object userState) {
            if ((this.onBeginFetchQuestionnaireResponsesByCompanyDelegate == null)) {
                this.onBeginFetchQuestionnaireResponsesByCompanyDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesByCompany);
            }
            if ((this.onEndFetchQuestionnaireResponsesByCompanyDelegate == null)) {
                this.onEndFetchQuestionnaireResponsesByCompanyDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesByCompany);
            }
            if ((this.onFetchQuestionnaireResponsesByCompanyCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponsesByCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesByCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesByCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchQuestionnaireResponsesByCompanyDelegate, this.onFetchQuestionnaireResponsesByCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// userId is a long while companyId is an int. Each must keep its own type through packing
        /// and unpacking, or the unboxing casts fail.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchQuestionnaireResponsesByUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesByUser(companyId, userId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchQuestionnaireResponsesByUser(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesByUser(result);
        }

        /// <summary>
        /// Reads companyId at index 0 as an int and userId at index 1 as a long.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. An element boxed as int, such as 42 rather than
            // 42L, throws InvalidCastException at this cast even though the value fits in a long.
            long userId = ((long)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchQuestionnaireResponsesByUser(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireResponsesByUser(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchQuestionnaireResponsesByUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireResponsesByUserCompleted(object state) {
            if ((this.FetchQuestionnaireResponsesByUserCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireResponsesByUserCompleted(this, new FetchQuestionnaireResponsesByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell this call apart from other overlapping
        /// calls.
        /// </summary>
        public void FetchQuestionnaireResponsesByUserAsync(int companyId, long userId) {
            this.FetchQuestionnaireResponsesByUserAsync(companyId, userId, null);
        }
        
        public void FetchQuestionnaireResponsesByUserAsync(int companyId, long userId, object userState) {
            if ((this.onBeginFetchQuestionnaireResponsesByUserDelegate == null)) {
                this.onBeginFetchQuestionnaireResponsesByUserDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesByUser);
            }
            if ((this.onEndFetchQuestionnaireResponsesByUserDelegate == null)) {
                this.onEndFetchQuestionnaireResponsesByUserDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesByUser);
            }
            if ((this.onFetchQuestionnaireResponsesByUserCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponsesByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesByUserCompleted);
            }
            // userId is boxed from the long parameter, so index 1 always holds a boxed long even
            // when the caller passed an int literal. That is what lets the long cast in
            // OnBeginFetchQuestionnaireResponsesByUser succeed.
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesByUserDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchQuestionnaireResponsesByUserDelegate, this.onFetchQuestionnaireResponsesByUserCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchQuestionnaireResponsesBySubjectType(int companyId, string subjectType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesBySubjectType(companyId, subjectType, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchQuestionnaireResponsesBySubjectType(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesBySubjectType(result);
        }

        /// <summary>
        /// companyId is an int at index 0 and subjectType a string at index 1. A null subjectType
        /// is passed on unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBySubjectType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string subjectType = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchQuestionnaireResponsesBySubjectType(companyId, subjectType, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireResponsesBySubjectType(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchQuestionnaireResponsesBySubjectType(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireResponsesBySubjectTypeCompleted(object state) {
            if ((this.FetchQuestionnaireResponsesBySubjectTypeCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireResponsesBySubjectTypeCompleted(this, new FetchQuestionnaireResponsesBySubjectTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuestionnaireResponsesBySubjectTypeAsync(int companyId, string subjectType) {
            this.FetchQuestionnaireResponsesBySubjectTypeAsync(companyId, subjectType, null);
        }
        
        public void FetchQuestionnaireResponsesBySubjectTypeAsync(int companyId, string subjectType, object userState) {
            if ((this.onBeginFetchQuestionnaireResponsesBySubjectTypeDelegate == null)) {
                this.onBeginFetchQuestionnaireResponsesBySubjectTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBySubjectType);
            }
            if ((this.onEndFetchQuestionnaireResponsesBySubjectTypeDelegate == null)) {
                this.onEndFetchQuestionnaireResponsesBySubjectTypeDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBySubjectType);
            }
            if ((this.onFetchQuestionnaireResponsesBySubjectTypeCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponsesBySubjectTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBySubjectTypeCompleted);
            }
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBySubjectTypeDelegate, new object[] {
                        companyId,
                        subjectType}, this.onEndFetchQuestionnaireResponsesBySubjectTypeDelegate, this.onFetchQuestionnaireResponsesBySubjectTypeCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes three keys, companyId, subjectType and subjectId, and forwards them to the channel
        /// in that order.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchQuestionnaireResponsesBySubjectId(int companyId, string subjectType, long subjectId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesBySubjectId(companyId, subjectType, subjectId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchQuestionnaireResponsesBySubjectId(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesBySubjectId(result);
        }

        /// <summary>
        /// The element types are int, string and long. Most misorderings of the packing array
        /// therefore fail at one of these casts instead of sending wrong values. A null at index 1
        /// is the exception, since it passes the string cast.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBySubjectId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string subjectType = ((string)(inValues[1]));
            long subjectId = ((long)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchQuestionnaireResponsesBySubjectId(companyId, subjectType, subjectId, callback, asyncState);
        }
        
        private object[] OnEndFetchQuestionnaireResponsesBySubjectId(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchQuestionnaireResponsesBySubjectId(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchQuestionnaireResponsesBySubjectIdCompleted(object state) {
            if ((this.FetchQuestionnaireResponsesBySubjectIdCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireResponsesBySubjectIdCompleted(this, new FetchQuestionnaireResponsesBySubjectIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchQuestionnaireResponsesBySubjectIdAsync(int companyId, string subjectType, long subjectId) {
            this.FetchQuestionnaireResponsesBySubjectIdAsync(companyId, subjectType, subjectId, null);
        }
        
        public void FetchQuestionnaireResponsesBySubjectIdAsync(int companyId, string subjectType, long subjectId, object userState) {
            if ((this.onBeginFetchQuestionnaireResponsesBySubjectIdDelegate == null)) {
                this.onBeginFetchQuestionnaireResponsesBySubjectIdDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBySubjectId);
            }
            if ((this.onEndFetchQuestionnaireResponsesBySubjectIdDelegate == null)) {
                this.onEndFetchQuestionnaireResponsesBySubjectIdDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBySubjectId);
            }
            if ((this.onFetchQuestionnaireResponsesBySubjectIdCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponsesBySubjectIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBySubjectIdCompleted);
            }
            // The order must stay companyId, subjectType, subjectId to match
            // OnBeginFetchQuestionnaireResponsesBySubjectId.
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBySubjectIdDelegate, new object[] {
                        companyId,
                        subjectType,
                        subjectId}, this.onEndFetchQuestionnaireResponsesBySubjectIdDelegate, this.onFetchQuestionnaireResponsesBySubjectIdCompletedDelegate, userState);
        }

        /// <summary>
        /// start and end are forwarded unchanged. Nothing on this path checks that start precedes
        /// end or converts DateTime.Kind.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(int companyId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(companyId, start, end, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchQuestionnaireResponsesBetweeenDatesForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesBetweeenDatesForCompany(result);
        }

        /// <summary>
        /// start and end are both boxed DateTime values, at indexes 1 and 2. Because the types
        /// match, a swapped packing array would unbox cleanly and query the reversed range, so the
        /// order has to be kept by hand.
        /// </summary>
        private System.IAsyncResult OnBeginFetchQuestionnaireResponsesBetweeenDatesForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            System.DateTime start = ((System.DateTime)(inValues[1]));
            System.DateTime end = ((System.DateTime)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).BeginFetchQuestionnaireResponsesBetweeenDatesForCompany(companyId, start, end, callback, asyncState);
        }
        
        /// <summary>
        /// The date range query also replies with a string, delivered as e.Results index 0.
        /// </summary>
        private object[] OnEndFetchQuestionnaireResponsesBetweeenDatesForCompany(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService)(this)).EndFetchQuestionnaireResponsesBetweeenDatesForCompany(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber attached, both the reply and any error from this call are discarded
        /// here.
        /// </summary>
        private void OnFetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted(object state) {
            if ((this.FetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted(this, new FetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState, so overlapping range queries cannot be told apart in the
        /// handler.
        /// </summary>
        public void FetchQuestionnaireResponsesBetweeenDatesForCompanyAsync(int companyId, System.DateTime start, System.DateTime end) {
            this.FetchQuestionnaireResponsesBetweeenDatesForCompanyAsync(companyId, start, end, null);
        }
        
        /// <summary>
        /// The delegates are cached on first use and shared by every later range query on this
        /// client.
        /// </summary>
        public void FetchQuestionnaireResponsesBetweeenDatesForCompanyAsync(int companyId, System.DateTime start, System.DateTime end, object userState) {
            if ((this.onBeginFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate == null)) {
                this.onBeginFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchQuestionnaireResponsesBetweeenDatesForCompany);
            }
            if ((this.onEndFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate == null)) {
                this.onEndFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService>.EndOperationDelegate(this.OnEndFetchQuestionnaireResponsesBetweeenDatesForCompany);
            }
            if ((this.onFetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedDelegate == null)) {
                this.onFetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchQuestionnaireResponsesBetweeenDatesForCompanyCompleted);
            }
            // start must stay before end in this array, because
            // OnBeginFetchQuestionnaireResponsesBetweeenDatesForCompany reads start at index 1 and
            // end at index 2.
            base.InvokeAsync(this.onBeginFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate, new object[] {
                        companyId,
                        start,
                        end}, this.onEndFetchQuestionnaireResponsesBetweeenDatesForCompanyDelegate, this.onFetchQuestionnaireResponsesBetweeenDatesForCompanyCompletedDelegate, userState);
        }

        /// <summary>
        /// Adds userId as a long alongside the date range. companyId, userId, start and end are
        /// forwarded in that order, and the range is not checked here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchQuestionnaireResponsesBetweeenDatesForUser(int companyId, long userId, System.DateTime start, System.DateTime end, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchQuestionnaireResponsesBetweeenDatesForUser(companyId, userId, start, end, callback, asyncState);
        }
        
        /// <summary>
        /// The reply is a string, like every fetch in this client. Any fault from the service
        /// surfaces as an exception from this call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchQuestionnaireResponsesBetweeenDatesForUser(System.IAsyncResult result) {
            return base.Channel.EndFetchQuestionnaireResponsesBetweeenDatesForUser(result);
        }
    }
}
