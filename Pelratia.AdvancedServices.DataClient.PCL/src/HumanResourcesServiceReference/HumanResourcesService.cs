using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishedDocumentRecipient", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public class PublishedDocumentRecipient : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private System.DateTime AvailableDateField;
        
        private System.DateTime DeadlineDateField;
        
        private string DeclarationField;
        
        private System.Collections.ObjectModel.ObservableCollection<DocumentAnswer> DocumentAnswerCollectionField;
        
        private string DocumentGuidField;
        
        private long DocumentIdField;
        
        private string DocumentRecipientGuidField;
        
        private string DocumentTitleField;
        
        private SupportedDocumentTypeEnum DocumentTypeField;
        
        private string DocumentVersionField;
        
        private System.Nullable<System.DateTime> FirstOpenedField;
        
        private string PublishedByField;
        
        private long PublishedDocumentIdField;
        
        private System.Nullable<System.DateTime> PublishedOnField;
        
        private string SignatureField;
        
        private System.Nullable<System.DateTime> SignatureDateField;
        
        private Pelratia.Base.Spatial.GeoPoint SignatureLocationField;
        
        private long StaffIdField;
        
        private string StaffNameField;
        
        private System.DateTime WarningDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AvailableDate {
            get {
                return this.AvailableDateField;
            }
            set {
                this.AvailableDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DeadlineDate {
            get {
                return this.DeadlineDateField;
            }
            set {
                this.DeadlineDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Declaration {
            get {
                return this.DeclarationField;
            }
            set {
                this.DeclarationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<DocumentAnswer> DocumentAnswerCollection {
            get {
                return this.DocumentAnswerCollectionField;
            }
            set {
                this.DocumentAnswerCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentGuid {
            get {
                return this.DocumentGuidField;
            }
            set {
                this.DocumentGuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DocumentId {
            get {
                return this.DocumentIdField;
            }
            set {
                this.DocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentRecipientGuid {
            get {
                return this.DocumentRecipientGuidField;
            }
            set {
                this.DocumentRecipientGuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentTitle {
            get {
                return this.DocumentTitleField;
            }
            set {
                this.DocumentTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SupportedDocumentTypeEnum DocumentType {
            get {
                return this.DocumentTypeField;
            }
            set {
                this.DocumentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentVersion {
            get {
                return this.DocumentVersionField;
            }
            set {
                this.DocumentVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FirstOpened {
            get {
                return this.FirstOpenedField;
            }
            set {
                this.FirstOpenedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PublishedBy {
            get {
                return this.PublishedByField;
            }
            set {
                this.PublishedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PublishedDocumentId {
            get {
                return this.PublishedDocumentIdField;
            }
            set {
                this.PublishedDocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PublishedOn {
            get {
                return this.PublishedOnField;
            }
            set {
                this.PublishedOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Signature {
            get {
                return this.SignatureField;
            }
            set {
                this.SignatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SignatureDate {
            get {
                return this.SignatureDateField;
            }
            set {
                this.SignatureDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Pelratia.Base.Spatial.GeoPoint SignatureLocation {
            get {
                return this.SignatureLocationField;
            }
            set {
                this.SignatureLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long StaffId {
            get {
                return this.StaffIdField;
            }
            set {
                this.StaffIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StaffName {
            get {
                return this.StaffNameField;
            }
            set {
                this.StaffNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime WarningDate {
            get {
                return this.WarningDateField;
            }
            set {
                this.WarningDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentAnswer", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public class DocumentAnswer : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private string AnswerTextField;
        
        private long DocumentQuestionIdField;
        
        private long PublishedDocumentRecipientIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnswerText {
            get {
                return this.AnswerTextField;
            }
            set {
                this.AnswerTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DocumentQuestionId {
            get {
                return this.DocumentQuestionIdField;
            }
            set {
                this.DocumentQuestionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PublishedDocumentRecipientId {
            get {
                return this.PublishedDocumentRecipientIdField;
            }
            set {
                this.PublishedDocumentRecipientIdField = value;
            }
        }
    }
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishedDocumentRecipientChangeRequest", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public class PublishedDocumentRecipientChangeRequest : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private System.Nullable<System.DateTime> AvailableFromField;
        
        private bool ChangeAvailableFromField;
        
        private bool ChangeDeadlineField;
        
        private bool ChangeWarningsOnField;
        
        private System.Nullable<System.DateTime> DeadlineField;
        
        private long DocumentIdField;
        
        private bool IsDeleteField;
        
        private System.Collections.ObjectModel.ObservableCollection<long> PublishedDocumentRecipientIdCollectionField;
        
        private System.Nullable<System.DateTime> WarningsOnField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AvailableFrom {
            get {
                return this.AvailableFromField;
            }
            set {
                this.AvailableFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChangeAvailableFrom {
            get {
                return this.ChangeAvailableFromField;
            }
            set {
                this.ChangeAvailableFromField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChangeDeadline {
            get {
                return this.ChangeDeadlineField;
            }
            set {
                this.ChangeDeadlineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ChangeWarningsOn {
            get {
                return this.ChangeWarningsOnField;
            }
            set {
                this.ChangeWarningsOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Deadline {
            get {
                return this.DeadlineField;
            }
            set {
                this.DeadlineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DocumentId {
            get {
                return this.DocumentIdField;
            }
            set {
                this.DocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDelete {
            get {
                return this.IsDeleteField;
            }
            set {
                this.IsDeleteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<long> PublishedDocumentRecipientIdCollection {
            get {
                return this.PublishedDocumentRecipientIdCollectionField;
            }
            set {
                this.PublishedDocumentRecipientIdCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WarningsOn {
            get {
                return this.WarningsOnField;
            }
            set {
                this.WarningsOnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentGroup", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public class DocumentGroup : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private string NameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
    }
}
