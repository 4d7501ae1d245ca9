#pragma warning disable 1591

namespace Pelratia.Common.EmailService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.Common.EmailService.IEmailService")]
    public interface IEmailService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IEmailService/SendEmail", ReplyAction="http://tempuri.org/IEmailService/SendEmailResponse")]
        System.IAsyncResult BeginSendEmail(string emailCompressed, System.AsyncCallback callback, object asyncState);
        
        string EndSendEmail(System.IAsyncResult result);
    }
}
