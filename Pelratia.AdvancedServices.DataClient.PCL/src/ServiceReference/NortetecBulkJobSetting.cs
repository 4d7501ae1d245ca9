namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NortetecBulkJobSetting", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Jobs")]
    public partial class NortetecBulkJobSetting : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
    }
}
