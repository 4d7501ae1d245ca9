namespace Pelratia.Common.ReportService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ReportServiceClient : System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>, Pelratia.Common.ReportService.IReportService {
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate onBeginPreviewReportDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate onEndPreviewReportDelegate;
        
        private System.Threading.SendOrPostCallback onPreviewReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate onBeginDownloadReportDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate onEndDownloadReportDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadReportCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate onBeginDownloadReportNoCompressionDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate onEndDownloadReportNoCompressionDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadReportNoCompressionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ReportServiceClient(EndpointConfiguration endpointConfiguration) : 
                base(ReportServiceClient.GetBindingForEndpoint(endpointConfiguration), ReportServiceClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public ReportServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(ReportServiceClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public ReportServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(ReportServiceClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public ReportServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an " +
                            "HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<Pelratia.Common.ReportService.PreviewReportCompletedEventArgs> PreviewReportCompleted;
        
        public event System.EventHandler<Pelratia.Common.ReportService.DownloadReportCompletedEventArgs> DownloadReportCompleted;
        
        public event System.EventHandler<Pelratia.Common.ReportService.DownloadReportNoCompressionCompletedEventArgs> DownloadReportNoCompressionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.Common.ReportService.IReportService.BeginPreviewReport(string reportFilePath, string regionCode, string parametersCompressed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPreviewReport(reportFilePath, regionCode, parametersCompressed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.Common.ReportService.IReportService.EndPreviewReport(System.IAsyncResult result) {
            return base.Channel.EndPreviewReport(result);
        }
        
        private System.IAsyncResult OnBeginPreviewReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string reportFilePath = ((string)(inValues[0]));
            string regionCode = ((string)(inValues[1]));
            string parametersCompressed = ((string)(inValues[2]));
            return ((Pelratia.Common.ReportService.IReportService)(this)).BeginPreviewReport(reportFilePath, regionCode, parametersCompressed, callback, asyncState);
        }
        
        private object[] OnEndPreviewReport(System.IAsyncResult result) {
            string retVal = ((Pelratia.Common.ReportService.IReportService)(this)).EndPreviewReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPreviewReportCompleted(object state) {
            if ((this.PreviewReportCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.PreviewReportCompleted(this, new Pelratia.Common.ReportService.PreviewReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PreviewReportAsync(string reportFilePath, string regionCode, string parametersCompressed) {
            this.PreviewReportAsync(reportFilePath, regionCode, parametersCompressed, null);
        }
        
        public void PreviewReportAsync(string reportFilePath, string regionCode, string parametersCompressed, object userState) {
            if ((this.onBeginPreviewReportDelegate == null)) {
                this.onBeginPreviewReportDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate(this.OnBeginPreviewReport);
            }
            if ((this.onEndPreviewReportDelegate == null)) {
                this.onEndPreviewReportDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate(this.OnEndPreviewReport);
            }
            if ((this.onPreviewReportCompletedDelegate == null)) {
                this.onPreviewReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPreviewReportCompleted);
            }
            base.InvokeAsync(this.onBeginPreviewReportDelegate, new object[] {
                        reportFilePath,
                        regionCode,
                        parametersCompressed}, this.onEndPreviewReportDelegate, this.onPreviewReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.Common.ReportService.IReportService.BeginDownloadReport(string reportFilePath, string regionCode, int format, string parametersCompressed, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadReport(reportFilePath, regionCode, format, parametersCompressed, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.Common.ReportService.IReportService.EndDownloadReport(System.IAsyncResult result) {
            return base.Channel.EndDownloadReport(result);
        }
        
        private System.IAsyncResult OnBeginDownloadReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string reportFilePath = ((string)(inValues[0]));
            string regionCode = ((string)(inValues[1]));
            int format = ((int)(inValues[2]));
            string parametersCompressed = ((string)(inValues[3]));
            return ((Pelratia.Common.ReportService.IReportService)(this)).BeginDownloadReport(reportFilePath, regionCode, format, parametersCompressed, callback, asyncState);
        }
        
        private object[] OnEndDownloadReport(System.IAsyncResult result) {
            string retVal = ((Pelratia.Common.ReportService.IReportService)(this)).EndDownloadReport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadReportCompleted(object state) {
            if ((this.DownloadReportCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadReportCompleted(this, new Pelratia.Common.ReportService.DownloadReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadReportAsync(string reportFilePath, string regionCode, int format, string parametersCompressed) {
            this.DownloadReportAsync(reportFilePath, regionCode, format, parametersCompressed, null);
        }
        
        public void DownloadReportAsync(string reportFilePath, string regionCode, int format, string parametersCompressed, object userState) {
            if ((this.onBeginDownloadReportDelegate == null)) {
                this.onBeginDownloadReportDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate(this.OnBeginDownloadReport);
            }
            if ((this.onEndDownloadReportDelegate == null)) {
                this.onEndDownloadReportDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate(this.OnEndDownloadReport);
            }
            if ((this.onDownloadReportCompletedDelegate == null)) {
                this.onDownloadReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadReportCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadReportDelegate, new object[] {
                        reportFilePath,
                        regionCode,
                        format,
                        parametersCompressed}, this.onEndDownloadReportDelegate, this.onDownloadReportCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.Common.ReportService.IReportService.BeginDownloadReportNoCompression(string reportFilePath, string regionCode, int format, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Reports.ReportParameter> reportParametersCollection, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadReportNoCompression(reportFilePath, regionCode, format, reportParametersCollection, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Pelratia.Base.Reports.PrintResult Pelratia.Common.ReportService.IReportService.EndDownloadReportNoCompression(System.IAsyncResult result) {
            return base.Channel.EndDownloadReportNoCompression(result);
        }
        
        private System.IAsyncResult OnBeginDownloadReportNoCompression(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string reportFilePath = ((string)(inValues[0]));
            string regionCode = ((string)(inValues[1]));
            int format = ((int)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Reports.ReportParameter> reportParametersCollection = ((System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Reports.ReportParameter>)(inValues[3]));
            return ((Pelratia.Common.ReportService.IReportService)(this)).BeginDownloadReportNoCompression(reportFilePath, regionCode, format, reportParametersCollection, callback, asyncState);
        }
        
        private object[] OnEndDownloadReportNoCompression(System.IAsyncResult result) {
            Pelratia.Base.Reports.PrintResult retVal = ((Pelratia.Common.ReportService.IReportService)(this)).EndDownloadReportNoCompression(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDownloadReportNoCompressionCompleted(object state) {
            if ((this.DownloadReportNoCompressionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.DownloadReportNoCompressionCompleted(this, new Pelratia.Common.ReportService.DownloadReportNoCompressionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadReportNoCompressionAsync(string reportFilePath, string regionCode, int format, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Reports.ReportParameter> reportParametersCollection) {
            this.DownloadReportNoCompressionAsync(reportFilePath, regionCode, format, reportParametersCollection, null);
        }
        
        public void DownloadReportNoCompressionAsync(string reportFilePath, string regionCode, int format, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Reports.ReportParameter> reportParametersCollection, object userState) {
            if ((this.onBeginDownloadReportNoCompressionDelegate == null)) {
                this.onBeginDownloadReportNoCompressionDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate(this.OnBeginDownloadReportNoCompression);
            }
            if ((this.onEndDownloadReportNoCompressionDelegate == null)) {
                this.onEndDownloadReportNoCompressionDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate(this.OnEndDownloadReportNoCompression);
            }
            if ((this.onDownloadReportNoCompressionCompletedDelegate == null)) {
                this.onDownloadReportNoCompressionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadReportNoCompressionCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadReportNoCompressionDelegate, new object[] {
                        reportFilePath,
                        regionCode,
                        format,
                        reportParametersCollection}, this.onEndDownloadReportNoCompressionDelegate, this.onDownloadReportNoCompressionCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override Pelratia.Common.ReportService.IReportService CreateChannel() {
            return new ReportServiceClientChannel(this);
        }
        
        private class ReportServiceClientChannel : ChannelBase<Pelratia.Common.ReportService.IReportService>, Pelratia.Common.ReportService.IReportService {
            
            public ReportServiceClientChannel(System.ServiceModel.ClientBase<Pelratia.Common.ReportService.IReportService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginPreviewReport(string reportFilePath, string regionCode, string parametersCompressed, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = reportFilePath;
                _args[1] = regionCode;
                _args[2] = parametersCompressed;
                System.IAsyncResult _result = base.BeginInvoke("PreviewReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndPreviewReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("PreviewReport", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDownloadReport(string reportFilePath, string regionCode, int format, string parametersCompressed, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = reportFilePath;
                _args[1] = regionCode;
                _args[2] = format;
                _args[3] = parametersCompressed;
                System.IAsyncResult _result = base.BeginInvoke("DownloadReport", _args, callback, asyncState);
                return _result;
            }
            
            public string EndDownloadReport(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DownloadReport", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDownloadReportNoCompression(string reportFilePath, string regionCode, int format, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Reports.ReportParameter> reportParametersCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = reportFilePath;
                _args[1] = regionCode;
                _args[2] = format;
                _args[3] = reportParametersCollection;
                System.IAsyncResult _result = base.BeginInvoke("DownloadReportNoCompression", _args, callback, asyncState);
                return _result;
            }
            
            public Pelratia.Base.Reports.PrintResult EndDownloadReportNoCompression(System.IAsyncResult result) {
                object[] _args = new object[0];
                Pelratia.Base.Reports.PrintResult _result = ((Pelratia.Base.Reports.PrintResult)(base.EndInvoke("DownloadReportNoCompression", _args, result)));
                return _result;
            }
        }

        public enum EndpointConfiguration {
            
            BasicHttpBinding_IReportService,
            
            BasicHttpBinding_IReportService1,
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IReportService)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = 2147483647;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IReportService1)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = 2147483647;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IReportService)) {
                return new System.ServiceModel.EndpointAddress("http://localhost/Pelratia.AdvancedServices.Reports.Web/ReportService.svc");
            }
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IReportService1)) {
                return new System.ServiceModel.EndpointAddress("https://reports-host.example/Pelratia.AdvancedServices.Reports.Web/ReportSer" +
                        "vice.svc");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
    }
}
