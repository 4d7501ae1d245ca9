namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VehicleNavigationParameters", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Vehicles")]
    public partial class VehicleNavigationParameters : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private bool AllowDifficultTurnsField;
        
        private double HeightField;
        
        private double LengthField;
        
        private double LimitedWeightField;
        
        private int NumberOfTrailersField;
        
        private int TruckTypeField;
        
        private long VehicleIdField;
        
        private double WeightPerAxleField;
        
        private double WidthField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowDifficultTurns {
            get {
                return this.AllowDifficultTurnsField;
            }
            set {
                this.AllowDifficultTurnsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Height {
            get {
                return this.HeightField;
            }
            set {
                this.HeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Length {
            get {
                return this.LengthField;
            }
            set {
                this.LengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double LimitedWeight {
            get {
                return this.LimitedWeightField;
            }
            set {
                this.LimitedWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberOfTrailers {
            get {
                return this.NumberOfTrailersField;
            }
            set {
                this.NumberOfTrailersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TruckType {
            get {
                return this.TruckTypeField;
            }
            set {
                this.TruckTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long VehicleId {
            get {
                return this.VehicleIdField;
            }
            set {
                this.VehicleIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double WeightPerAxle {
            get {
                return this.WeightPerAxleField;
            }
            set {
                this.WeightPerAxleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Width {
            get {
                return this.WidthField;
            }
            set {
                this.WidthField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Document", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public partial class Document : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private string DeclarationField;
        
        private System.Collections.ObjectModel.ObservableCollection<DocumentContentLocation> DocumentContentLocationCollectionField;
        
        private System.Collections.ObjectModel.ObservableCollection<DocumentQuestion> DocumentQuestionCollectionField;
        
        private SupportedDocumentTypeEnum DocumentTypeField;
        
        private long GroupIdField;
        
        private string GuidField;
        
        private bool IncorporateSignatureField;
        
        private bool IsSelectedField;
        
        private string LastPublishByUsernameField;
        
        private System.Nullable<System.DateTime> LastPublishDateField;
        
        private System.Nullable<long> LastPublishedByField;
        
        private System.Collections.ObjectModel.ObservableCollection<PublishedDocument> PublishedDocumentCollectionField;
        
        private int SecurityLevelField;
        
        private long StaffIdField;
        
        private string TitleField;
        
        private int TotalDeadlineField;
        
        private int TotalRecipientsField;
        
        private int TotalSignedField;
        
        private int TotalWarningField;
        
        private long UploadedByField;
        
        private System.DateTime UploadedOnField;
        
        private string VersionField;
        
        private System.DateTime VersionDateField;
        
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
        public System.Collections.ObjectModel.ObservableCollection<DocumentContentLocation> DocumentContentLocationCollection {
            get {
                return this.DocumentContentLocationCollectionField;
            }
            set {
                this.DocumentContentLocationCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<DocumentQuestion> DocumentQuestionCollection {
            get {
                return this.DocumentQuestionCollectionField;
            }
            set {
                this.DocumentQuestionCollectionField = value;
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
        public long GroupId {
            get {
                return this.GroupIdField;
            }
            set {
                this.GroupIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Guid {
            get {
                return this.GuidField;
            }
            set {
                this.GuidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IncorporateSignature {
            get {
                return this.IncorporateSignatureField;
            }
            set {
                this.IncorporateSignatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSelected {
            get {
                return this.IsSelectedField;
            }
            set {
                this.IsSelectedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastPublishByUsername {
            get {
                return this.LastPublishByUsernameField;
            }
            set {
                this.LastPublishByUsernameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastPublishDate {
            get {
                return this.LastPublishDateField;
            }
            set {
                this.LastPublishDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> LastPublishedBy {
            get {
                return this.LastPublishedByField;
            }
            set {
                this.LastPublishedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<PublishedDocument> PublishedDocumentCollection {
            get {
                return this.PublishedDocumentCollectionField;
            }
            set {
                this.PublishedDocumentCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SecurityLevel {
            get {
                return this.SecurityLevelField;
            }
            set {
                this.SecurityLevelField = value;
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
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalDeadline {
            get {
                return this.TotalDeadlineField;
            }
            set {
                this.TotalDeadlineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalRecipients {
            get {
                return this.TotalRecipientsField;
            }
            set {
                this.TotalRecipientsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalSigned {
            get {
                return this.TotalSignedField;
            }
            set {
                this.TotalSignedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalWarning {
            get {
                return this.TotalWarningField;
            }
            set {
                this.TotalWarningField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UploadedBy {
            get {
                return this.UploadedByField;
            }
            set {
                this.UploadedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UploadedOn {
            get {
                return this.UploadedOnField;
            }
            set {
                this.UploadedOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime VersionDate {
            get {
                return this.VersionDateField;
            }
            set {
                this.VersionDateField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentContentLocation", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public partial class DocumentContentLocation : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private PDFContentType ContentTypeField;
        
        private long DocumentIdField;
        
        private string FontFamilyField;
        
        private double FontSizeField;
        
        private double HeightField;

        private bool IsBoldField;

        private bool IsObliqueField;

        private int PageNumberField;

        private double WidthField;

        private double XField;

        private double YField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PDFContentType ContentType {
            get {
                return this.ContentTypeField;
            }
            set {
                this.ContentTypeField = value;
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
        public string FontFamily {
            get {
                return this.FontFamilyField;
            }
            set {
                this.FontFamilyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FontSize {
            get {
                return this.FontSizeField;
            }
            set {
                this.FontSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Height {
            get {
                return this.HeightField;
            }
            set {
                this.HeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBold {
            get {
                return this.IsBoldField;
            }
            set {
                this.IsBoldField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOblique {
            get {
                return this.IsObliqueField;
            }
            set {
                this.IsObliqueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                this.PageNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Width {
            get {
                return this.WidthField;
            }
            set {
                this.WidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double X {
            get {
                return this.XField;
            }
            set {
                this.XField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Y {
            get {
                return this.YField;
            }
            set {
                this.YField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentQuestion", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public partial class DocumentQuestion : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private long DocumentIdField;
        
        private bool MandatoryField;
        
        private string QuestionTextField;
        
        private int SequenceNoField;
        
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
        public bool Mandatory {
            get {
                return this.MandatoryField;
            }
            set {
                this.MandatoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuestionText {
            get {
                return this.QuestionTextField;
            }
            set {
                this.QuestionTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SequenceNo {
            get {
                return this.SequenceNoField;
            }
            set {
                this.SequenceNoField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishedDocument", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public partial class PublishedDocument : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private string DocumentGuidField;
        
        private string EmailOnSignatureField;
        
        private long PublishedByField;
        
        private System.DateTime PublishedOnField;
        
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
        public string EmailOnSignature {
            get {
                return this.EmailOnSignatureField;
            }
            set {
                this.EmailOnSignatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PublishedBy {
            get {
                return this.PublishedByField;
            }
            set {
                this.PublishedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PublishedOn {
            get {
                return this.PublishedOnField;
            }
            set {
                this.PublishedOnField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PublishRequest", Namespace="http://schemas.datacontract.org/2004/07/Pelratia.AdvancedServices.Compliance")]
    public partial class PublishRequest : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject {
        
        private System.DateTime AvailableFromField;
        
        private System.DateTime DeadlineDateField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> DocumentGuidCollectionField;
        
        private string EmailAddressField;
        
        private long PublishedByField;
        
        private System.Collections.ObjectModel.ObservableCollection<PublishedDocument> PublishedDocumentCollectionField;
        
        private System.Collections.ObjectModel.ObservableCollection<PublishedDocumentRecipient> PublishedDocumentRecipientCollectionField;
        
        private System.DateTime PublishedOnField;
        
        private System.Collections.ObjectModel.ObservableCollection<long> StaffIdCollectionField;
        
        private System.DateTime WarningDateField;
        
        private System.Collections.ObjectModel.ObservableCollection<Document> documentCollectionField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime AvailableFrom {
            get {
                return this.AvailableFromField;
            }
            set {
                this.AvailableFromField = value;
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
        public System.Collections.ObjectModel.ObservableCollection<string> DocumentGuidCollection {
            get {
                return this.DocumentGuidCollectionField;
            }
            set {
                this.DocumentGuidCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                this.EmailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PublishedBy {
            get {
                return this.PublishedByField;
            }
            set {
                this.PublishedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<PublishedDocument> PublishedDocumentCollection {
            get {
                return this.PublishedDocumentCollectionField;
            }
            set {
                this.PublishedDocumentCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<PublishedDocumentRecipient> PublishedDocumentRecipientCollection {
            get {
                return this.PublishedDocumentRecipientCollectionField;
            }
            set {
                this.PublishedDocumentRecipientCollectionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PublishedOn {
            get {
                return this.PublishedOnField;
            }
            set {
                this.PublishedOnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<long> StaffIdCollection {
            get {
                return this.StaffIdCollectionField;
            }
            set {
                this.StaffIdCollectionField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Document> documentCollection {
            get {
                return this.documentCollectionField;
            }
            set {
                this.documentCollectionField = value;
            }
        }
    }
}
