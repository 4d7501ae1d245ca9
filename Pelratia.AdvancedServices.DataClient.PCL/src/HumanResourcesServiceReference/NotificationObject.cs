namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/Microsoft.Practices.Prism.ViewModel")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pelratia.AdvancedServices.HumanResources.Staff))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pelratia.AdvancedServices.HumanResources.LeaveDescription))]
    public partial class NotificationObject : object, System.ComponentModel.INotifyPropertyChanged {
        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
