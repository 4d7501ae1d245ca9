namespace Pelratia.AdvancedServices.DataClient.FinancialDashboardServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Pelratia.AdvancedServices.DataClient.FinancialDashboardServiceReference.IDataServi" +
        "ce")]
    public interface IDataService {
    }
}
