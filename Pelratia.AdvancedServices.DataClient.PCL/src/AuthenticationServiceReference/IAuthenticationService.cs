namespace Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.AuthenticationServiceReference.IAuthenticationS" +
        "ervice")]
    public interface IAuthenticationService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateUser", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateUserResponse")]
        System.IAsyncResult BeginAuthenticateUser(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateMobileUser", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateMobileUserResponse")]
        System.IAsyncResult BeginAuthenticateMobileUser(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateMobileUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/FetchAuthentication", ReplyAction="http://tempuri.org/IAuthenticationService/FetchAuthenticationResponse")]
        System.IAsyncResult BeginFetchAuthentication(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAuthentication(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/FetchAuthenticationWebServicesManager" +
            "", ReplyAction="http://tempuri.org/IAuthenticationService/FetchAuthenticationWebServicesManagerRes" +
            "ponse")]
        System.IAsyncResult BeginFetchAuthenticationWebServicesManager(string userName, int companyId, string password, System.AsyncCallback callback, object asyncState);
        
        string EndFetchAuthenticationWebServicesManager(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/FetchMobileAuthentication", ReplyAction="http://tempuri.org/IAuthenticationService/FetchMobileAuthenticationResponse")]
        System.IAsyncResult BeginFetchMobileAuthentication(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMobileAuthentication(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateUsingEmailAddress", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateUsingEmailAddressRes" +
            "ponse")]
        System.IAsyncResult BeginAuthenticateUsingEmailAddress(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateUsingEmailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateSubcontractor", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateSubcontractorRes" +
            "ponse")]
        System.IAsyncResult BeginAuthenticateSubcontractor(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateSubcontractor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateEmployee", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateEmployeeResponse")]
        System.IAsyncResult BeginAuthenticateEmployee(string userName, string password, string sessionId, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateEmployee(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateDriver", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateDriverResponse")]
        System.IAsyncResult BeginAuthenticateDriver(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateDriver(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateStaff", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateStaffResponse")]
        System.IAsyncResult BeginAuthenticateStaff(string emailAddress, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateStaff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateServer", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateServerResponse")]
        System.IAsyncResult BeginAuthenticateServer(string userName, int companyId, string password, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/AuthenticateExternalUser", ReplyAction="http://tempuri.org/IAuthenticationService/AuthenticateExternalUserRespo" +
            "nse")]
        System.IAsyncResult BeginAuthenticateExternalUser(string externalSessionId, System.AsyncCallback callback, object asyncState);
        
        string EndAuthenticateExternalUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ForgotDetails", ReplyAction="http://tempuri.org/IAuthenticationService/ForgotDetailsResponse")]
        System.IAsyncResult BeginForgotDetails(string emailAddress, int haulierCompanyId, System.AsyncCallback callback, object asyncState);
        
        void EndForgotDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ForgotMobileLogin", ReplyAction="http://tempuri.org/IAuthenticationService/ForgotMobileLoginResponse")]
        System.IAsyncResult BeginForgotMobileLogin(string emailAddress, System.AsyncCallback callback, object asyncState);
        
        void EndForgotMobileLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/ForgotDriverLogin", ReplyAction="http://tempuri.org/IAuthenticationService/ForgotDriverLoginResponse")]
        System.IAsyncResult BeginForgotDriverLogin(string emailAddress, System.AsyncCallback callback, object asyncState);
        
        void EndForgotDriverLogin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/Logout", ReplyAction="http://tempuri.org/IAuthenticationService/LogoutResponse")]
        System.IAsyncResult BeginLogout(string sessionId, System.AsyncCallback callback, object asyncState);
        
        void EndLogout(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/FetchCompanySessions", ReplyAction="http://tempuri.org/IAuthenticationService/FetchCompanySessionsResponse")]
        System.IAsyncResult BeginFetchCompanySessions(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchCompanySessions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/KickSession", ReplyAction="http://tempuri.org/IAuthenticationService/KickSessionResponse")]
        System.IAsyncResult BeginKickSession(string sessionId, System.AsyncCallback callback, object asyncState);
        
        void EndKickSession(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticationService/LogoutDevice", ReplyAction="http://tempuri.org/IAuthenticationService/LogoutDeviceResponse")]
        System.IAsyncResult BeginLogoutDevice(string sessionId, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState);
        
        void EndLogoutDevice(System.IAsyncResult result);
    }
}
