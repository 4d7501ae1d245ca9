namespace Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AuthenticationServiceClient : System.ServiceModel.ClientBase<IAuthenticationService>, IAuthenticationService {
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateUserDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateUserDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateMobileUserDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateMobileUserDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateMobileUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginFetchAuthenticationDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndFetchAuthenticationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAuthenticationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginFetchAuthenticationWebServicesManagerDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndFetchAuthenticationWebServicesManagerDelegate;
        
        private System.Threading.SendOrPostCallback onFetchAuthenticationWebServicesManagerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginFetchMobileAuthenticationDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndFetchMobileAuthenticationDelegate;
        
        private System.Threading.SendOrPostCallback onFetchMobileAuthenticationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateUsingEmailAddressDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateUsingEmailAddressDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateUsingEmailAddressCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateSubcontractorDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateSubcontractorDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateSubcontractorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateEmployeeDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateEmployeeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateDriverDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateDriverDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateDriverCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateStaffDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateStaffDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateStaffCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateServerDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateServerDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateServerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginAuthenticateExternalUserDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndAuthenticateExternalUserDelegate;
        
        private System.Threading.SendOrPostCallback onAuthenticateExternalUserCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginForgotDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndForgotDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onForgotDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginForgotMobileLoginDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndForgotMobileLoginDelegate;
        
        private System.Threading.SendOrPostCallback onForgotMobileLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginForgotDriverLoginDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndForgotDriverLoginDelegate;
        
        private System.Threading.SendOrPostCallback onForgotDriverLoginCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginLogoutDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndLogoutDelegate;
        
        private System.Threading.SendOrPostCallback onLogoutCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginFetchCompanySessionsDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndFetchCompanySessionsDelegate;
        
        private System.Threading.SendOrPostCallback onFetchCompanySessionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginKickSessionDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndKickSessionDelegate;
        
        private System.Threading.SendOrPostCallback onKickSessionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginLogoutDeviceDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndLogoutDeviceDelegate;
        
        private System.Threading.SendOrPostCallback onLogoutDeviceCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        #region Constructors
        public object Clone() {
            return base.MemberwiseClone();
        }
        
        public AuthenticationServiceClient() {
        }
        
        public AuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        #endregion
        #region Properties
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an Htt" +
                            "pCookieContainerBindingElement.");
                }
            }
        }
        #endregion
        #region Events
        /// <remarks/>
        public event System.EventHandler<AuthenticateUserCompletedEventArgs> AuthenticateUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AuthenticateMobileUserCompletedEventArgs> AuthenticateMobileUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FetchAuthenticationCompletedEventArgs> FetchAuthenticationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FetchAuthenticationWebServicesManagerCompletedEventArgs> FetchAuthenticationWebServicesManagerCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FetchMobileAuthenticationCompletedEventArgs> FetchMobileAuthenticationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AuthenticateUsingEmailAddressCompletedEventArgs> AuthenticateUsingEmailAddressCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AuthenticateSubcontractorCompletedEventArgs> AuthenticateSubcontractorCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AuthenticateEmployeeCompletedEventArgs> AuthenticateEmployeeCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AuthenticateDriverCompletedEventArgs> AuthenticateDriverCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AuthenticateStaffCompletedEventArgs> AuthenticateStaffCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AuthenticateServerCompletedEventArgs> AuthenticateServerCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AuthenticateExternalUserCompletedEventArgs> AuthenticateExternalUserCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ForgotDetailsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ForgotMobileLoginCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> ForgotDriverLoginCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LogoutCompleted;
        
        /// <remarks/>
        public event System.EventHandler<FetchCompanySessionsCompletedEventArgs> FetchCompanySessionsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> KickSessionCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> LogoutDeviceCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        #endregion
        #region Asynchronous Methods
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateUser(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateUser(userName, companyId, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateUser(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateUser(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string password = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateUser(userName, companyId, password, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateUser(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateUserCompleted(object state) {
            if ((this.AuthenticateUserCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateUserAsync(string userName, int companyId, string password) {
            this.AuthenticateUserAsync(userName, companyId, password, null);
        }
        
        /// <remarks/>
        public void AuthenticateUserAsync(string userName, int companyId, string password, object userState) {
            if ((this.onBeginAuthenticateUserDelegate == null)) {
                this.onBeginAuthenticateUserDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateUser);
            }
            if ((this.onEndAuthenticateUserDelegate == null)) {
                this.onEndAuthenticateUserDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateUser);
            }
            if ((this.onAuthenticateUserCompletedDelegate == null)) {
                this.onAuthenticateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateUserDelegate, new object[] {
                        userName,
                        companyId,
                        password}, this.onEndAuthenticateUserDelegate, this.onAuthenticateUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateMobileUser(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateMobileUser(userName, companyId, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateMobileUser(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateMobileUser(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateMobileUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string password = ((string)(inValues[2]));
            string deviceInformationAsCompressedXml = ((string)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateMobileUser(userName, companyId, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateMobileUser(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateMobileUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateMobileUserCompleted(object state) {
            if ((this.AuthenticateMobileUserCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateMobileUserCompleted(this, new AuthenticateMobileUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateMobileUserAsync(string userName, int companyId, string password, string deviceInformationAsCompressedXml) {
            this.AuthenticateMobileUserAsync(userName, companyId, password, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void AuthenticateMobileUserAsync(string userName, int companyId, string password, string deviceInformationAsCompressedXml, object userState) {
            if ((this.onBeginAuthenticateMobileUserDelegate == null)) {
                this.onBeginAuthenticateMobileUserDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateMobileUser);
            }
            if ((this.onEndAuthenticateMobileUserDelegate == null)) {
                this.onEndAuthenticateMobileUserDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateMobileUser);
            }
            if ((this.onAuthenticateMobileUserCompletedDelegate == null)) {
                this.onAuthenticateMobileUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateMobileUserCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateMobileUserDelegate, new object[] {
                        userName,
                        companyId,
                        password,
                        deviceInformationAsCompressedXml}, this.onEndAuthenticateMobileUserDelegate, this.onAuthenticateMobileUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginFetchAuthentication(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAuthentication(userName, companyId, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndFetchAuthentication(System.IAsyncResult result) {
            return base.Channel.EndFetchAuthentication(result);
        }
        
        private System.IAsyncResult OnBeginFetchAuthentication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string password = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginFetchAuthentication(userName, companyId, password, callback, asyncState);
        }
        
        private object[] OnEndFetchAuthentication(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndFetchAuthentication(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAuthenticationCompleted(object state) {
            if ((this.FetchAuthenticationCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAuthenticationCompleted(this, new FetchAuthenticationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchAuthenticationAsync(string userName, int companyId, string password) {
            this.FetchAuthenticationAsync(userName, companyId, password, null);
        }
        
        /// <remarks/>
        public void FetchAuthenticationAsync(string userName, int companyId, string password, object userState) {
            if ((this.onBeginFetchAuthenticationDelegate == null)) {
                this.onBeginFetchAuthenticationDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginFetchAuthentication);
            }
            if ((this.onEndFetchAuthenticationDelegate == null)) {
                this.onEndFetchAuthenticationDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndFetchAuthentication);
            }
            if ((this.onFetchAuthenticationCompletedDelegate == null)) {
                this.onFetchAuthenticationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAuthenticationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAuthenticationDelegate, new object[] {
                        userName,
                        companyId,
                        password}, this.onEndFetchAuthenticationDelegate, this.onFetchAuthenticationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginFetchAuthenticationWebServicesManager(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchAuthenticationWebServicesManager(userName, companyId, password, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndFetchAuthenticationWebServicesManager(System.IAsyncResult result) {
            return base.Channel.EndFetchAuthenticationWebServicesManager(result);
        }
        
        private System.IAsyncResult OnBeginFetchAuthenticationWebServicesManager(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string password = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginFetchAuthenticationWebServicesManager(userName, companyId, password, callback, asyncState);
        }
        
        private object[] OnEndFetchAuthenticationWebServicesManager(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndFetchAuthenticationWebServicesManager(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchAuthenticationWebServicesManagerCompleted(object state) {
            if ((this.FetchAuthenticationWebServicesManagerCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAuthenticationWebServicesManagerCompleted(this, new FetchAuthenticationWebServicesManagerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchAuthenticationWebServicesManagerAsync(string userName, int companyId, string password) {
            this.FetchAuthenticationWebServicesManagerAsync(userName, companyId, password, null);
        }
        
        /// <remarks/>
        public void FetchAuthenticationWebServicesManagerAsync(string userName, int companyId, string password, object userState) {
            if ((this.onBeginFetchAuthenticationWebServicesManagerDelegate == null)) {
                this.onBeginFetchAuthenticationWebServicesManagerDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginFetchAuthenticationWebServicesManager);
            }
            if ((this.onEndFetchAuthenticationWebServicesManagerDelegate == null)) {
                this.onEndFetchAuthenticationWebServicesManagerDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndFetchAuthenticationWebServicesManager);
            }
            if ((this.onFetchAuthenticationWebServicesManagerCompletedDelegate == null)) {
                this.onFetchAuthenticationWebServicesManagerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAuthenticationWebServicesManagerCompleted);
            }
            base.InvokeAsync(this.onBeginFetchAuthenticationWebServicesManagerDelegate, new object[] {
                        userName,
                        companyId,
                        password}, this.onEndFetchAuthenticationWebServicesManagerDelegate, this.onFetchAuthenticationWebServicesManagerCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginFetchMobileAuthentication(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMobileAuthentication(userName, companyId, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndFetchMobileAuthentication(System.IAsyncResult result) {
            return base.Channel.EndFetchMobileAuthentication(result);
        }
        
        private System.IAsyncResult OnBeginFetchMobileAuthentication(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string password = ((string)(inValues[2]));
            string deviceInformationAsCompressedXml = ((string)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginFetchMobileAuthentication(userName, companyId, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        private object[] OnEndFetchMobileAuthentication(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndFetchMobileAuthentication(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchMobileAuthenticationCompleted(object state) {
            if ((this.FetchMobileAuthenticationCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMobileAuthenticationCompleted(this, new FetchMobileAuthenticationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMobileAuthenticationAsync(string userName, int companyId, string password, string deviceInformationAsCompressedXml) {
            this.FetchMobileAuthenticationAsync(userName, companyId, password, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void FetchMobileAuthenticationAsync(string userName, int companyId, string password, string deviceInformationAsCompressedXml, object userState) {
            if ((this.onBeginFetchMobileAuthenticationDelegate == null)) {
                this.onBeginFetchMobileAuthenticationDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginFetchMobileAuthentication);
            }
            if ((this.onEndFetchMobileAuthenticationDelegate == null)) {
                this.onEndFetchMobileAuthenticationDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndFetchMobileAuthentication);
            }
            if ((this.onFetchMobileAuthenticationCompletedDelegate == null)) {
                this.onFetchMobileAuthenticationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMobileAuthenticationCompleted);
            }
            base.InvokeAsync(this.onBeginFetchMobileAuthenticationDelegate, new object[] {
                        userName,
                        companyId,
                        password,
                        deviceInformationAsCompressedXml}, this.onEndFetchMobileAuthenticationDelegate, this.onFetchMobileAuthenticationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateUsingEmailAddress(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateUsingEmailAddress(emailAddress, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateUsingEmailAddress(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateUsingEmailAddress(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateUsingEmailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailAddress = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string deviceInformationAsCompressedXml = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateUsingEmailAddress(emailAddress, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateUsingEmailAddress(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateUsingEmailAddress(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateUsingEmailAddressCompleted(object state) {
            if ((this.AuthenticateUsingEmailAddressCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateUsingEmailAddressCompleted(this, new AuthenticateUsingEmailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateUsingEmailAddressAsync(string emailAddress, string password, string deviceInformationAsCompressedXml) {
            this.AuthenticateUsingEmailAddressAsync(emailAddress, password, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void AuthenticateUsingEmailAddressAsync(string emailAddress, string password, string deviceInformationAsCompressedXml, object userState) {
            if ((this.onBeginAuthenticateUsingEmailAddressDelegate == null)) {
                this.onBeginAuthenticateUsingEmailAddressDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateUsingEmailAddress);
            }
            if ((this.onEndAuthenticateUsingEmailAddressDelegate == null)) {
                this.onEndAuthenticateUsingEmailAddressDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateUsingEmailAddress);
            }
            if ((this.onAuthenticateUsingEmailAddressCompletedDelegate == null)) {
                this.onAuthenticateUsingEmailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateUsingEmailAddressCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateUsingEmailAddressDelegate, new object[] {
                        emailAddress,
                        password,
                        deviceInformationAsCompressedXml}, this.onEndAuthenticateUsingEmailAddressDelegate, this.onAuthenticateUsingEmailAddressCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateSubcontractor(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateSubcontractor(emailAddress, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateSubcontractor(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateSubcontractor(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateSubcontractor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailAddress = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string deviceInformationAsCompressedXml = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateSubcontractor(emailAddress, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateSubcontractor(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateSubcontractor(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateSubcontractorCompleted(object state) {
            if ((this.AuthenticateSubcontractorCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateSubcontractorCompleted(this, new AuthenticateSubcontractorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateSubcontractorAsync(string emailAddress, string password, string deviceInformationAsCompressedXml) {
            this.AuthenticateSubcontractorAsync(emailAddress, password, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void AuthenticateSubcontractorAsync(string emailAddress, string password, string deviceInformationAsCompressedXml, object userState) {
            if ((this.onBeginAuthenticateSubcontractorDelegate == null)) {
                this.onBeginAuthenticateSubcontractorDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateSubcontractor);
            }
            if ((this.onEndAuthenticateSubcontractorDelegate == null)) {
                this.onEndAuthenticateSubcontractorDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateSubcontractor);
            }
            if ((this.onAuthenticateSubcontractorCompletedDelegate == null)) {
                this.onAuthenticateSubcontractorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateSubcontractorCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateSubcontractorDelegate, new object[] {
                        emailAddress,
                        password,
                        deviceInformationAsCompressedXml}, this.onEndAuthenticateSubcontractorDelegate, this.onAuthenticateSubcontractorCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateEmployee(string userName, string password, string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateEmployee(userName, password, sessionId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateEmployee(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateEmployee(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateEmployee(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string sessionId = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateEmployee(userName, password, sessionId, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateEmployee(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateEmployee(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateEmployeeCompleted(object state) {
            if ((this.AuthenticateEmployeeCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateEmployeeCompleted(this, new AuthenticateEmployeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateEmployeeAsync(string userName, string password, string sessionId) {
            this.AuthenticateEmployeeAsync(userName, password, sessionId, null);
        }
        
        /// <remarks/>
        public void AuthenticateEmployeeAsync(string userName, string password, string sessionId, object userState) {
            if ((this.onBeginAuthenticateEmployeeDelegate == null)) {
                this.onBeginAuthenticateEmployeeDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateEmployee);
            }
            if ((this.onEndAuthenticateEmployeeDelegate == null)) {
                this.onEndAuthenticateEmployeeDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateEmployee);
            }
            if ((this.onAuthenticateEmployeeCompletedDelegate == null)) {
                this.onAuthenticateEmployeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateEmployeeCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateEmployeeDelegate, new object[] {
                        userName,
                        password,
                        sessionId}, this.onEndAuthenticateEmployeeDelegate, this.onAuthenticateEmployeeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateDriver(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateDriver(emailAddress, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateDriver(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateDriver(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailAddress = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string deviceInformationAsCompressedXml = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateDriver(emailAddress, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateDriver(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateDriverCompleted(object state) {
            if ((this.AuthenticateDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateDriverCompleted(this, new AuthenticateDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateDriverAsync(string emailAddress, string password, string deviceInformationAsCompressedXml) {
            this.AuthenticateDriverAsync(emailAddress, password, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void AuthenticateDriverAsync(string emailAddress, string password, string deviceInformationAsCompressedXml, object userState) {
            if ((this.onBeginAuthenticateDriverDelegate == null)) {
                this.onBeginAuthenticateDriverDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateDriver);
            }
            if ((this.onEndAuthenticateDriverDelegate == null)) {
                this.onEndAuthenticateDriverDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateDriver);
            }
            if ((this.onAuthenticateDriverCompletedDelegate == null)) {
                this.onAuthenticateDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateDriverCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateDriverDelegate, new object[] {
                        emailAddress,
                        password,
                        deviceInformationAsCompressedXml}, this.onEndAuthenticateDriverDelegate, this.onAuthenticateDriverCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateStaff(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateStaff(emailAddress, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateStaff(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateStaff(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateStaff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailAddress = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            string deviceInformationAsCompressedXml = ((string)(inValues[2]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateStaff(emailAddress, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateStaff(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateStaff(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateStaffCompleted(object state) {
            if ((this.AuthenticateStaffCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateStaffCompleted(this, new AuthenticateStaffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateStaffAsync(string emailAddress, string password, string deviceInformationAsCompressedXml) {
            this.AuthenticateStaffAsync(emailAddress, password, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void AuthenticateStaffAsync(string emailAddress, string password, string deviceInformationAsCompressedXml, object userState) {
            if ((this.onBeginAuthenticateStaffDelegate == null)) {
                this.onBeginAuthenticateStaffDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateStaff);
            }
            if ((this.onEndAuthenticateStaffDelegate == null)) {
                this.onEndAuthenticateStaffDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateStaff);
            }
            if ((this.onAuthenticateStaffCompletedDelegate == null)) {
                this.onAuthenticateStaffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateStaffCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateStaffDelegate, new object[] {
                        emailAddress,
                        password,
                        deviceInformationAsCompressedXml}, this.onEndAuthenticateStaffDelegate, this.onAuthenticateStaffCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateServer(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateServer(userName, companyId, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateServer(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateServer(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            string password = ((string)(inValues[2]));
            string deviceInformationAsCompressedXml = ((string)(inValues[3]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateServer(userName, companyId, password, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateServer(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateServer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateServerCompleted(object state) {
            if ((this.AuthenticateServerCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateServerCompleted(this, new AuthenticateServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateServerAsync(string userName, int companyId, string password, string deviceInformationAsCompressedXml) {
            this.AuthenticateServerAsync(userName, companyId, password, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void AuthenticateServerAsync(string userName, int companyId, string password, string deviceInformationAsCompressedXml, object userState) {
            if ((this.onBeginAuthenticateServerDelegate == null)) {
                this.onBeginAuthenticateServerDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateServer);
            }
            if ((this.onEndAuthenticateServerDelegate == null)) {
                this.onEndAuthenticateServerDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateServer);
            }
            if ((this.onAuthenticateServerCompletedDelegate == null)) {
                this.onAuthenticateServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateServerCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateServerDelegate, new object[] {
                        userName,
                        companyId,
                        password,
                        deviceInformationAsCompressedXml}, this.onEndAuthenticateServerDelegate, this.onAuthenticateServerCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginAuthenticateExternalUser(string externalSessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAuthenticateExternalUser(externalSessionId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndAuthenticateExternalUser(System.IAsyncResult result) {
            return base.Channel.EndAuthenticateExternalUser(result);
        }
        
        private System.IAsyncResult OnBeginAuthenticateExternalUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string externalSessionId = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginAuthenticateExternalUser(externalSessionId, callback, asyncState);
        }
        
        private object[] OnEndAuthenticateExternalUser(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndAuthenticateExternalUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAuthenticateExternalUserCompleted(object state) {
            if ((this.AuthenticateExternalUserCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.AuthenticateExternalUserCompleted(this, new AuthenticateExternalUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AuthenticateExternalUserAsync(string externalSessionId) {
            this.AuthenticateExternalUserAsync(externalSessionId, null);
        }
        
        /// <remarks/>
        public void AuthenticateExternalUserAsync(string externalSessionId, object userState) {
            if ((this.onBeginAuthenticateExternalUserDelegate == null)) {
                this.onBeginAuthenticateExternalUserDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginAuthenticateExternalUser);
            }
            if ((this.onEndAuthenticateExternalUserDelegate == null)) {
                this.onEndAuthenticateExternalUserDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndAuthenticateExternalUser);
            }
            if ((this.onAuthenticateExternalUserCompletedDelegate == null)) {
                this.onAuthenticateExternalUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAuthenticateExternalUserCompleted);
            }
            base.InvokeAsync(this.onBeginAuthenticateExternalUserDelegate, new object[] {
                        externalSessionId}, this.onEndAuthenticateExternalUserDelegate, this.onAuthenticateExternalUserCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginForgotDetails(string emailAddress, int haulierCompanyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForgotDetails(emailAddress, haulierCompanyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndForgotDetails(System.IAsyncResult result) {
            base.Channel.EndForgotDetails(result);
        }
        
        private System.IAsyncResult OnBeginForgotDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailAddress = ((string)(inValues[0]));
            int haulierCompanyId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginForgotDetails(emailAddress, haulierCompanyId, callback, asyncState);
        }
        
        private object[] OnEndForgotDetails(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndForgotDetails(result);
            return null;
        }
        
        private void OnForgotDetailsCompleted(object state) {
            if ((this.ForgotDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ForgotDetailsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ForgotDetailsAsync(string emailAddress, int haulierCompanyId) {
            this.ForgotDetailsAsync(emailAddress, haulierCompanyId, null);
        }
        
        /// <remarks/>
        public void ForgotDetailsAsync(string emailAddress, int haulierCompanyId, object userState) {
            if ((this.onBeginForgotDetailsDelegate == null)) {
                this.onBeginForgotDetailsDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginForgotDetails);
            }
            if ((this.onEndForgotDetailsDelegate == null)) {
                this.onEndForgotDetailsDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndForgotDetails);
            }
            if ((this.onForgotDetailsCompletedDelegate == null)) {
                this.onForgotDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForgotDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginForgotDetailsDelegate, new object[] {
                        emailAddress,
                        haulierCompanyId}, this.onEndForgotDetailsDelegate, this.onForgotDetailsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginForgotMobileLogin(string emailAddress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForgotMobileLogin(emailAddress, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndForgotMobileLogin(System.IAsyncResult result) {
            base.Channel.EndForgotMobileLogin(result);
        }
        
        private System.IAsyncResult OnBeginForgotMobileLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailAddress = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginForgotMobileLogin(emailAddress, callback, asyncState);
        }
        
        private object[] OnEndForgotMobileLogin(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndForgotMobileLogin(result);
            return null;
        }
        
        private void OnForgotMobileLoginCompleted(object state) {
            if ((this.ForgotMobileLoginCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ForgotMobileLoginCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ForgotMobileLoginAsync(string emailAddress) {
            this.ForgotMobileLoginAsync(emailAddress, null);
        }
        
        /// <remarks/>
        public void ForgotMobileLoginAsync(string emailAddress, object userState) {
            if ((this.onBeginForgotMobileLoginDelegate == null)) {
                this.onBeginForgotMobileLoginDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginForgotMobileLogin);
            }
            if ((this.onEndForgotMobileLoginDelegate == null)) {
                this.onEndForgotMobileLoginDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndForgotMobileLogin);
            }
            if ((this.onForgotMobileLoginCompletedDelegate == null)) {
                this.onForgotMobileLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForgotMobileLoginCompleted);
            }
            base.InvokeAsync(this.onBeginForgotMobileLoginDelegate, new object[] {
                        emailAddress}, this.onEndForgotMobileLoginDelegate, this.onForgotMobileLoginCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginForgotDriverLogin(string emailAddress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForgotDriverLogin(emailAddress, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndForgotDriverLogin(System.IAsyncResult result) {
            base.Channel.EndForgotDriverLogin(result);
        }
        
        private System.IAsyncResult OnBeginForgotDriverLogin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailAddress = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginForgotDriverLogin(emailAddress, callback, asyncState);
        }
        
        private object[] OnEndForgotDriverLogin(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndForgotDriverLogin(result);
            return null;
        }
        
        private void OnForgotDriverLoginCompleted(object state) {
            if ((this.ForgotDriverLoginCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.ForgotDriverLoginCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ForgotDriverLoginAsync(string emailAddress) {
            this.ForgotDriverLoginAsync(emailAddress, null);
        }
        
        /// <remarks/>
        public void ForgotDriverLoginAsync(string emailAddress, object userState) {
            if ((this.onBeginForgotDriverLoginDelegate == null)) {
                this.onBeginForgotDriverLoginDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginForgotDriverLogin);
            }
            if ((this.onEndForgotDriverLoginDelegate == null)) {
                this.onEndForgotDriverLoginDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndForgotDriverLogin);
            }
            if ((this.onForgotDriverLoginCompletedDelegate == null)) {
                this.onForgotDriverLoginCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForgotDriverLoginCompleted);
            }
            base.InvokeAsync(this.onBeginForgotDriverLoginDelegate, new object[] {
                        emailAddress}, this.onEndForgotDriverLoginDelegate, this.onForgotDriverLoginCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginLogout(string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogout(sessionId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndLogout(System.IAsyncResult result) {
            base.Channel.EndLogout(result);
        }
        
        private System.IAsyncResult OnBeginLogout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionId = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginLogout(sessionId, callback, asyncState);
        }
        
        private object[] OnEndLogout(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndLogout(result);
            return null;
        }
        
        private void OnLogoutCompleted(object state) {
            if ((this.LogoutCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LogoutAsync(string sessionId) {
            this.LogoutAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void LogoutAsync(string sessionId, object userState) {
            if ((this.onBeginLogoutDelegate == null)) {
                this.onBeginLogoutDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginLogout);
            }
            if ((this.onEndLogoutDelegate == null)) {
                this.onEndLogoutDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndLogout);
            }
            if ((this.onLogoutCompletedDelegate == null)) {
                this.onLogoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoutCompleted);
            }
            base.InvokeAsync(this.onBeginLogoutDelegate, new object[] {
                        sessionId}, this.onEndLogoutDelegate, this.onLogoutCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginFetchCompanySessions(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanySessions(companyId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndFetchCompanySessions(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanySessions(result);
        }
        
        private System.IAsyncResult OnBeginFetchCompanySessions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginFetchCompanySessions(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchCompanySessions(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndFetchCompanySessions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCompanySessionsCompleted(object state) {
            if ((this.FetchCompanySessionsCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanySessionsCompleted(this, new FetchCompanySessionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCompanySessionsAsync(int companyId) {
            this.FetchCompanySessionsAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchCompanySessionsAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanySessionsDelegate == null)) {
                this.onBeginFetchCompanySessionsDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginFetchCompanySessions);
            }
            if ((this.onEndFetchCompanySessionsDelegate == null)) {
                this.onEndFetchCompanySessionsDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndFetchCompanySessions);
            }
            if ((this.onFetchCompanySessionsCompletedDelegate == null)) {
                this.onFetchCompanySessionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanySessionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanySessionsDelegate, new object[] {
                        companyId}, this.onEndFetchCompanySessionsDelegate, this.onFetchCompanySessionsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginKickSession(string sessionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginKickSession(sessionId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndKickSession(System.IAsyncResult result) {
            base.Channel.EndKickSession(result);
        }
        
        private System.IAsyncResult OnBeginKickSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionId = ((string)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginKickSession(sessionId, callback, asyncState);
        }
        
        private object[] OnEndKickSession(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndKickSession(result);
            return null;
        }
        
        private void OnKickSessionCompleted(object state) {
            if ((this.KickSessionCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.KickSessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void KickSessionAsync(string sessionId) {
            this.KickSessionAsync(sessionId, null);
        }
        
        /// <remarks/>
        public void KickSessionAsync(string sessionId, object userState) {
            if ((this.onBeginKickSessionDelegate == null)) {
                this.onBeginKickSessionDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginKickSession);
            }
            if ((this.onEndKickSessionDelegate == null)) {
                this.onEndKickSessionDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndKickSession);
            }
            if ((this.onKickSessionCompletedDelegate == null)) {
                this.onKickSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnKickSessionCompleted);
            }
            base.InvokeAsync(this.onBeginKickSessionDelegate, new object[] {
                        sessionId}, this.onEndKickSessionDelegate, this.onKickSessionCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.BeginLogoutDevice(string sessionId, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogoutDevice(sessionId, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService.EndLogoutDevice(System.IAsyncResult result) {
            base.Channel.EndLogoutDevice(result);
        }
        
        private System.IAsyncResult OnBeginLogoutDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string sessionId = ((string)(inValues[0]));
            string deviceInformationAsCompressedXml = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).BeginLogoutDevice(sessionId, deviceInformationAsCompressedXml, callback, asyncState);
        }
        
        private object[] OnEndLogoutDevice(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationService)(this)).EndLogoutDevice(result);
            return null;
        }
        
        private void OnLogoutDeviceCompleted(object state) {
            if ((this.LogoutDeviceCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.LogoutDeviceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void LogoutDeviceAsync(string sessionId, string deviceInformationAsCompressedXml) {
            this.LogoutDeviceAsync(sessionId, deviceInformationAsCompressedXml, null);
        }
        
        /// <remarks/>
        public void LogoutDeviceAsync(string sessionId, string deviceInformationAsCompressedXml, object userState) {
            if ((this.onBeginLogoutDeviceDelegate == null)) {
                this.onBeginLogoutDeviceDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginLogoutDevice);
            }
            if ((this.onEndLogoutDeviceDelegate == null)) {
                this.onEndLogoutDeviceDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndLogoutDevice);
            }
            if ((this.onLogoutDeviceCompletedDelegate == null)) {
                this.onLogoutDeviceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogoutDeviceCompleted);
            }
            base.InvokeAsync(this.onBeginLogoutDeviceDelegate, new object[] {
                        sessionId,
                        deviceInformationAsCompressedXml}, this.onEndLogoutDeviceDelegate, this.onLogoutDeviceCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IAuthenticationService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IAuthenticationService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        #endregion
        
        /// <remarks/>
        protected override IAuthenticationService CreateChannel() {
            return new AuthenticationServiceClientChannel(this);
        }
        
        private class AuthenticationServiceClientChannel : System.ServiceModel.ClientBase<IAuthenticationService>.ChannelBase<IAuthenticationService>, IAuthenticationService {
            
            public AuthenticationServiceClientChannel(System.ServiceModel.ClientBase<IAuthenticationService> client) : 
                    base(client) {
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateUser(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userName;
                _args[1] = companyId;
                _args[2] = password;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateUser", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateMobileUser(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userName;
                _args[1] = companyId;
                _args[2] = password;
                _args[3] = deviceInformationAsCompressedXml;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateMobileUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateMobileUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateMobileUser", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginFetchAuthentication(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userName;
                _args[1] = companyId;
                _args[2] = password;
                System.IAsyncResult _result = base.BeginInvoke("FetchAuthentication", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchAuthentication(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAuthentication", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginFetchAuthenticationWebServicesManager(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userName;
                _args[1] = companyId;
                _args[2] = password;
                System.IAsyncResult _result = base.BeginInvoke("FetchAuthenticationWebServicesManager", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchAuthenticationWebServicesManager(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAuthenticationWebServicesManager", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginFetchMobileAuthentication(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userName;
                _args[1] = companyId;
                _args[2] = password;
                _args[3] = deviceInformationAsCompressedXml;
                System.IAsyncResult _result = base.BeginInvoke("FetchMobileAuthentication", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchMobileAuthentication(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMobileAuthentication", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateUsingEmailAddress(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = emailAddress;
                _args[1] = password;
                _args[2] = deviceInformationAsCompressedXml;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateUsingEmailAddress", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateUsingEmailAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateUsingEmailAddress", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateSubcontractor(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = emailAddress;
                _args[1] = password;
                _args[2] = deviceInformationAsCompressedXml;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateSubcontractor", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateSubcontractor(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateSubcontractor", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateEmployee(string userName, string password, string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userName;
                _args[1] = password;
                _args[2] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateEmployee", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateEmployee(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateEmployee", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateDriver(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = emailAddress;
                _args[1] = password;
                _args[2] = deviceInformationAsCompressedXml;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateDriver", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateDriver(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateDriver", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateStaff(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = emailAddress;
                _args[1] = password;
                _args[2] = deviceInformationAsCompressedXml;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateStaff", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateStaff(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateStaff", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateServer(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = userName;
                _args[1] = companyId;
                _args[2] = password;
                _args[3] = deviceInformationAsCompressedXml;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateServer", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateServer(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateServer", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginAuthenticateExternalUser(string externalSessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = externalSessionId;
                System.IAsyncResult _result = base.BeginInvoke("AuthenticateExternalUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndAuthenticateExternalUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AuthenticateExternalUser", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginForgotDetails(string emailAddress, int haulierCompanyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = emailAddress;
                _args[1] = haulierCompanyId;
                System.IAsyncResult _result = base.BeginInvoke("ForgotDetails", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndForgotDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ForgotDetails", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginForgotMobileLogin(string emailAddress, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = emailAddress;
                System.IAsyncResult _result = base.BeginInvoke("ForgotMobileLogin", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndForgotMobileLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ForgotMobileLogin", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginForgotDriverLogin(string emailAddress, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = emailAddress;
                System.IAsyncResult _result = base.BeginInvoke("ForgotDriverLogin", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndForgotDriverLogin(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ForgotDriverLogin", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginLogout(string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("Logout", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndLogout(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("Logout", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginFetchCompanySessions(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanySessions", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public string EndFetchCompanySessions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanySessions", _args, result)));
                return _result;
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginKickSession(string sessionId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = sessionId;
                System.IAsyncResult _result = base.BeginInvoke("KickSession", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndKickSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("KickSession", _args, result);
            }
            
            /// <remarks/>
            public System.IAsyncResult BeginLogoutDevice(string sessionId, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = sessionId;
                _args[1] = deviceInformationAsCompressedXml;
                System.IAsyncResult _result = base.BeginInvoke("LogoutDevice", _args, callback, asyncState);
                return _result;
            }
            
            /// <remarks/>
            public void EndLogoutDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("LogoutDevice", _args, result);
            }
        }
    }
}
