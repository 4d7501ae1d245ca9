#pragma warning disable 1591

namespace Pelratia.Common.EmailService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EmailServiceClient : System.ServiceModel.ClientBase<Pelratia.Common.EmailService.IEmailService>, Pelratia.Common.EmailService.IEmailService {
        
        private System.ServiceModel.ClientBase<Pelratia.Common.EmailService.IEmailService>.BeginOperationDelegate onBeginSendEmailDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.EmailService.IEmailService>.EndOperationDelegate onEndSendEmailDelegate;
        
        private System.Threading.SendOrPostCallback onSendEmailCompletedDelegate;
        
        public EmailServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<Pelratia.Common.EmailService.SendEmailCompletedEventArgs> SendEmailCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.Common.EmailService.IEmailService.BeginSendEmail(string emailCompressed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendEmail(emailCompressed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.Common.EmailService.IEmailService.EndSendEmail(System.IAsyncResult result) {
            return base.Channel.EndSendEmail(result);
        }
        
        private System.IAsyncResult OnBeginSendEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string emailCompressed = ((string)(inValues[0]));
            return ((Pelratia.Common.EmailService.IEmailService)(this)).BeginSendEmail(emailCompressed, callback, asyncState);
        }
        
        private object[] OnEndSendEmail(System.IAsyncResult result) {
            string retVal = ((Pelratia.Common.EmailService.IEmailService)(this)).EndSendEmail(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendEmailCompleted(object state) {
            if ((this.SendEmailCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.Common.EmailService.IEmailService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.Common.EmailService.IEmailService>.InvokeAsyncCompletedEventArgs)(state));
                this.SendEmailCompleted(this, new Pelratia.Common.EmailService.SendEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendEmailAsync(string emailCompressed) {
            this.SendEmailAsync(emailCompressed, null);
        }
        
        public void SendEmailAsync(string emailCompressed, object userState) {
            if ((this.onBeginSendEmailDelegate == null)) {
                this.onBeginSendEmailDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.EmailService.IEmailService>.BeginOperationDelegate(this.OnBeginSendEmail);
            }
            if ((this.onEndSendEmailDelegate == null)) {
                this.onEndSendEmailDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.EmailService.IEmailService>.EndOperationDelegate(this.OnEndSendEmail);
            }
            if ((this.onSendEmailCompletedDelegate == null)) {
                this.onSendEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendEmailCompleted);
            }
            base.InvokeAsync(this.onBeginSendEmailDelegate, new object[] {
                        emailCompressed}, this.onEndSendEmailDelegate, this.onSendEmailCompletedDelegate, userState);
        }
        
        protected override Pelratia.Common.EmailService.IEmailService CreateChannel() {
            return new EmailServiceClientChannel(this);
        }
        
        private class EmailServiceClientChannel : ChannelBase<Pelratia.Common.EmailService.IEmailService>, Pelratia.Common.EmailService.IEmailService {
            
            public EmailServiceClientChannel(System.ServiceModel.ClientBase<Pelratia.Common.EmailService.IEmailService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginSendEmail(string emailCompressed, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = emailCompressed;
                System.IAsyncResult _result = base.BeginInvoke("SendEmail", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSendEmail(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SendEmail", _args, result)));
                return _result;
            }
        }
    }
}
