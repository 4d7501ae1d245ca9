#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PDFContentType", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public enum PDFContentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Signature = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Name = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Date = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateAndTime = 3,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SupportedDocumentTypeEnum", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public enum SupportedDocumentTypeEnum : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSet = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pdf = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Image = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Video = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Word = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Excel = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PowerPoint = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        HTML = 7,
    }
}
#pragma warning restore 1591
