#pragma warning disable 1591

namespace Pelratia.Common.ReportService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.Common.ReportService.IReportService")]
    public interface IReportService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/PreviewReport", ReplyAction="http://tempuri.org/IReportService/PreviewReportResponse")]
        System.IAsyncResult BeginPreviewReport(string reportFilePath, string regionCode, string parametersCompressed, System.AsyncCallback callback, object asyncState);
        
        string EndPreviewReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/DownloadReport", ReplyAction="http://tempuri.org/IReportService/DownloadReportResponse")]
        System.IAsyncResult BeginDownloadReport(string reportFilePath, string regionCode, int format, string parametersCompressed, System.AsyncCallback callback, object asyncState);
        
        string EndDownloadReport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IReportService/DownloadReportNoCompression", ReplyAction="http://tempuri.org/IReportService/DownloadReportNoCompressionResponse")]
        System.IAsyncResult BeginDownloadReportNoCompression(string reportFilePath, string regionCode, int format, System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Reports.ReportParameter> reportParametersCollection, System.AsyncCallback callback, object asyncState);
        
        Pelratia.Base.Reports.PrintResult EndDownloadReportNoCompression(System.IAsyncResult result);
    }
}
