namespace Pelratia.AdvancedServices.DataClient.SyncronisationServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PushNotification", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Synchronisation")]
    public partial class PushNotification : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
    }
}
