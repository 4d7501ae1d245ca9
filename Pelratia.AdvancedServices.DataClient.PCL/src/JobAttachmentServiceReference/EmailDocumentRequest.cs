namespace Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmailDocumentRequest", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public partial class EmailDocumentRequest : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        
        private string BodyField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> DocumentGuidCollectionField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> DocumentPathCollectionField;
        
        private string SenderField;
        
        private System.Collections.ObjectModel.ObservableCollection<long> StaffIdCollectionField;
        
        private string SubjectField;
                
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Body
        {
            get
            {
                return this.BodyField;
            }
            set
            {
                this.BodyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> DocumentGuidCollection
        {
            get
            {
                return this.DocumentGuidCollectionField;
            }
            set
            {
                this.DocumentGuidCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> DocumentPathCollection
        {
            get
            {
                return this.DocumentPathCollectionField;
            }
            set
            {
                this.DocumentPathCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sender
        {
            get
            {
                return this.SenderField;
            }
            set
            {
                this.SenderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<long> StaffIdCollection
        {
            get
            {
                return this.StaffIdCollectionField;
            }
            set
            {
                this.StaffIdCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Subject
        {
            get
            {
                return this.SubjectField;
            }
            set
            {
                this.SubjectField = value;
            }
        }
    }
}
