/*
 * Represents a company compliance document as a bindable business object that is stored one row
 * per document in the STP_Documents table. Each settable property routes its change through the
 * base class's change check, validation and notification hooks. The persistence methods read and
 * write the backing fields directly. Save replaces a row by deleting by Id and then inserting
 * every column under the object's Transaction. LoadFromReader maps a row back onto the fields, and
 * LoadChildObjects then appends the document's questions. Static helpers return the create, index,
 * clear and bulk-insert SQL for the same table, and Clone produces a detached copy for editing
 * apart from a UI-bound original.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using System.Xml.Linq;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Compliance
{
    /// <summary>
    /// Document.
    /// </summary>
    public class Document : CompanyDataObject
    {
        #region fields

        private string title;
        private string version;
        private DateTime versionDate;
        /// <summary>
        /// Exposed through the Guid property but stored in the DocumentGuid column, and
        /// Fetch(string) looks documents up by that column; the constructor fills it with a freshly
        /// generated value.
        /// </summary>
        private string documentGuid;
        private long uploadedBy;
        private SupportedDocumentTypeEnum documentType;
        private DateTime uploadedOn;
        private long groupId;
        private long staffId;
        private bool incorporateSignature;
        private string declaration;
        /// <summary>
        /// Both publish fields are nullable and map to the nullable LastPublishDate and
        /// LastPublishBy columns, so an unpublished document can keep them empty in the database.
        /// </summary>
        private DateTime? lastPublishDate;
        private long? lastPublishedBy;
        private int securityLevel;
        /// <summary>
        /// Deep-copied by Clone but neither written by Save nor filled by LoadChildObjects, so its
        /// contents come only from code outside this class.
        /// </summary>
        private SuspendableObservableCollection<PublishedDocument> publishedDocumentCollection;
        /// <summary>
        /// Not among the columns that Save writes or LoadFromReader reads, so it keeps its
        /// constructor value unless other code assigns it.
        /// </summary>
        private string lastPublishByUsername;
        private SuspendableObservableCollection<DocumentQuestion> documentQuestionCollection;
        /// <summary>
        /// Not persisted here and not copied by Clone, so a clone starts with the empty collection
        /// made in the constructor.
        /// </summary>
        private SuspendableObservableCollection<DocumentContentLocation> documentContentLocationCollection;
        /// <summary>
        /// The four totals are not persisted by this class; they feed the read-only
        /// TotalSignedOfTotalRecipients and StatusLabel strings.
        /// </summary>
        private int totalRecipients;
        private int totalSigned;
        private int totalWarning;
        private int totalDeadline;
        private string videoURL;

        #endregion

        #region insert statement
        /// <summary>
        /// Holds only the column list up to VALUES, so any row tuples appended to it must follow
        /// this exact column order, which matches the key order used in GenerateInsert.
        /// </summary>
        public const string InsertSql = 
			@"INSERT INTO STP_Documents (Id, CompanyId, Title, DocumentVersion, VersionDate, DocumentGuid, UploadedBy, DocumentType, UploadedOn, GroupId, StaffId, IncorporateSignature, Declaration, Active, LastPublishDate, LastPublishBy, SecurityLevel, VideoURL, DateTimeCreated, DateTimeUpdated ) VALUES ";
		#endregion

		#region properties
		public string Title
        {
            get { return title; }
            set
            {
                // The field is assigned only when OnPropertyChanging returns true. Validation then
                // runs on the new value before listeners are told of the change, so bound handlers
                // see the updated validation state. Every other settable property here follows the
                // same three-step pattern.
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                }
            }
        }
        
        public string Version
        {
            get { return version; }
            set
            {
                if (OnPropertyChanging(version, value))
                {
                    version = value;
                    OnValidateProperty("Version");
                    OnPropertyChanged("Version");
                }
            }
        }
        
        public DateTime VersionDate
        {
            get { return versionDate; }
            set
            {
                if (OnPropertyChanging(versionDate, value))
                {
                    versionDate = value;
                    OnValidateProperty("VersionDate");
                    OnPropertyChanged("VersionDate");
                }
            }
        }
        
        /// <summary>
        /// The public name is Guid, the column is DocumentGuid and the field is documentGuid, so
        /// GenerateInsert uses the key "Guid" while the SQL uses DocumentGuid.
        /// </summary>
        public string Guid
        {
            get { return documentGuid; }
            set
            {
                if (OnPropertyChanging(documentGuid, value))
                {
                    documentGuid = value;
                    OnValidateProperty("Guid");
                    OnPropertyChanged("Guid");
                }
            }
        }
        
        public long UploadedBy
        {
            get { return uploadedBy; }
            set
            {
                if (OnPropertyChanging(uploadedBy, value))
                {
                    uploadedBy = value;
                    OnValidateProperty("UploadedBy");
                    OnPropertyChanged("UploadedBy");
                }
            }
        }
        
        /// <summary>
        /// Stored as its integer value: Save casts to int, and LoadFromReader casts the int column
        /// back, so reordering or renumbering enum members changes what stored rows mean.
        /// </summary>
        public SupportedDocumentTypeEnum DocumentType
        {
            get { return documentType; }
            set
            {
                if (OnPropertyChanging(documentType, value))
                {
                    documentType = value;
                    OnValidateProperty("DocumentType");
                    OnPropertyChanged("DocumentType");
                }
            }
        }
        
        public DateTime UploadedOn
        {
            get { return uploadedOn; }
            set
            {
                if (OnPropertyChanging(uploadedOn, value))
                {
                    uploadedOn = value;
                    OnValidateProperty("UploadedOn");
                    OnPropertyChanged("UploadedOn");
                }
            }
        }

        public long GroupId
        {
            get { return groupId; }
            set
            {
                if (OnPropertyChanging(groupId, value))
                {
                    groupId = value;
                    OnValidateProperty("GroupId");
                    OnPropertyChanged("GroupId");
                }
            }
        }

        public long StaffId
        {
            get { return staffId; }
            set
            {
                if (OnPropertyChanging(staffId, value))
                {
                    staffId = value;
                    OnValidateProperty("StaffId");
                    OnPropertyChanged("StaffId");
                }
            }
        }

        public bool IncorporateSignature
        {
            get { return incorporateSignature; }
            set
            {
                if (OnPropertyChanging(incorporateSignature, value))
                {
                    incorporateSignature = value;
                    OnValidateProperty("IncorporateSignature");
                    OnPropertyChanged("IncorporateSignature");
                }
            }
        }

        public string Declaration
        {
            get { return declaration; }
            set
            {
                if (OnPropertyChanging(declaration, value))
                {
                    declaration = value;
                    OnValidateProperty("Declaration");
                    OnPropertyChanged("Declaration");
                }
            }
        }

        public DateTime? LastPublishDate
        {
            get { return lastPublishDate; }
            set
            {
                if (OnPropertyChanging(lastPublishDate, value))
                {
                    lastPublishDate = value;
                    OnValidateProperty("LastPublishDate");
                    OnPropertyChanged("LastPublishDate");
                }
            }
        }

        public long? LastPublishedBy
        {
            get { return lastPublishedBy; }
            set
            {
                if (OnPropertyChanging(lastPublishedBy, value))
                {
                    lastPublishedBy = value;
                    OnValidateProperty("LastPublishedBy");
                    OnPropertyChanged("LastPublishedBy");
                }
            }
        }

        public int SecurityLevel
        {
            get { return securityLevel; }
            set
            {
                if (OnPropertyChanging(securityLevel, value))
                {
                    securityLevel = value;
                    OnValidateProperty("SecurityLevel");
                    OnPropertyChanged("SecurityLevel");
                }
            }
        }

        /// <summary>
        /// Replacing the whole collection raises the notification. Adding to or removing from the
        /// existing collection does not pass through this setter.
        /// </summary>
        public SuspendableObservableCollection<PublishedDocument> PublishedDocumentCollection
        {
            get { return publishedDocumentCollection; }
            set
            {
                if (OnPropertyChanging(publishedDocumentCollection, value))
                {
                    publishedDocumentCollection = value;
                    OnValidateProperty("PublishedDocumentCollection");
                    OnPropertyChanged("PublishedDocumentCollection");
                }
            }
        }

        public string LastPublishByUsername
        {
            get { return lastPublishByUsername; }
            set
            {
                if (OnPropertyChanging(lastPublishByUsername, value))
                {
                    lastPublishByUsername = value;
                    OnValidateProperty("LastPublishByUsername");
                    OnPropertyChanged("LastPublishByUsername");
                }
            }
        }

        public SuspendableObservableCollection<DocumentQuestion> DocumentQuestionCollection
        {
            get { return documentQuestionCollection; }
            set
            {
                if (OnPropertyChanging(documentQuestionCollection, value))
                {
                    documentQuestionCollection = value;
                    OnValidateProperty("DocumentQuestionCollection");
                    OnPropertyChanged("DocumentQuestionCollection");
                }
            }
        }

        public SuspendableObservableCollection<DocumentContentLocation> DocumentContentLocationCollection
        {
            get { return documentContentLocationCollection; }
            set
            {
                if (OnPropertyChanging(documentContentLocationCollection, value))
                {
                    documentContentLocationCollection = value;
                    OnValidateProperty("DocumentContentLocationCollection");
                    OnPropertyChanged("DocumentContentLocationCollection");
                }
            }
        }
        
        public int TotalRecipients
        {
            get { return totalRecipients; }
            set
            {
                if (OnPropertyChanging(totalRecipients, value))
                {
                    totalRecipients = value;
                    OnValidateProperty("TotalRecipients");
                    OnPropertyChanged("TotalRecipients");
                }
            }
        }

        public int TotalSigned
        {
            get { return totalSigned; }
            set
            {
                if (OnPropertyChanging(totalSigned, value))
                {
                    totalSigned = value;
                    OnValidateProperty("TotalSigned");
                    OnPropertyChanged("TotalSigned");
                }
            }
        }

        public int TotalWarning
        {
            get { return totalWarning; }
            set
            {
                if (OnPropertyChanging(totalWarning, value))
                {
                    totalWarning = value;
                    OnValidateProperty("TotalWarning");
                    OnPropertyChanged("TotalWarning");
                }
            }
        }

        public int TotalDeadline
        {
            get { return totalDeadline; }
            set
            {
                if (OnPropertyChanging(totalDeadline, value))
                {
                    totalDeadline = value;
                    OnValidateProperty("TotalDeadline");
                    OnPropertyChanged("TotalDeadline");
                }
            }
        }

        /// <summary>
        /// Excluded from XML serialization because it is computed; for example, 3 signed out of 10
        /// recipients gives "3/10".
        /// </summary>
        [XmlIgnore]
        public string TotalSignedOfTotalRecipients
        {
            get { return string.Format("{0}/{1}", totalSigned, totalRecipients); }
        }
        
        /// <summary>
        /// Builds a summary of up to two lines from TotalWarning and TotalDeadline and is excluded
        /// from XML serialization. For example, warnings 2 and deadline 1 give "2 recipients with
        /// warnings." and then "One recipient passed the deadline." separated by CRLF, while both
        /// at 0 give the fallback sentence.
        /// </summary>
        [XmlIgnore]
        public string StatusLabel
        {
            get
            {
                var output = "";
                
                // Only exactly 1 takes the singular wording; any other non-zero count, negative
                // ones included, uses the formatted plural sentence.
                if (TotalWarning != 0)
                {
					output += TotalWarning != 1 ? string.Format("{0} recipients with warnings.", TotalWarning) : "One recipient with a warning";
                }
                
                if (TotalDeadline != 0)
                {
                    // The CRLF separator is added only when the warning line was written, so a
                    // deadline-only status has no leading blank line.
                    if (!string.IsNullOrEmpty(output))
                    {
                        output += "\r\n";
                    }
					output += TotalDeadline != 1 ? string.Format("{0} recipients passed the deadline.", TotalDeadline) : "One recipient passed the deadline.";
                }
                
                // Reached with an empty string only when both counts are 0.
                if (string.IsNullOrEmpty(output))
                {
                    output = "No recipients with warnings or passed the deadline.";
                }
                
                return output;
            }
        }

        public string VideoURL
        {
            get { return videoURL; }
            set
            {
                if (OnPropertyChanging(videoURL, value))
                {
                    videoURL = value;
                    OnValidateProperty("VideoURL");
                    OnPropertyChanged("VideoURL");
                }
            }
        }
		#endregion

        #region default constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Document"/> class.
        /// </summary>
        public Document()
        {
            // Sets the strings to empty and creates all three collections, so Clone and
            // LoadChildObjects can use the collections without null checks. Declaration is left
            // null.
            title = "";
            version = "";
            // VersionDate gets today's UTC date at midnight, while UploadedOn gets the full UTC
            // timestamp.
            versionDate = DateTime.UtcNow.Date;
            // Each new instance gets its own generated guid, which Clone then overwrites with the
            // source's value.
            documentGuid = PelratiaGuid.Generate();
            documentType = SupportedDocumentTypeEnum.NotSet;
            uploadedOn = DateTime.UtcNow;
            publishedDocumentCollection = new SuspendableObservableCollection<PublishedDocument>();
            documentQuestionCollection = new SuspendableObservableCollection<DocumentQuestion>();
            documentContentLocationCollection = new SuspendableObservableCollection<DocumentContentLocation>();
            lastPublishByUsername = "";
	        videoURL = "";
        }

	    #endregion

		#region business rules
		/// <summary>
		/// Keeps the base class rules and adds a blank-string rule for Title, reported with the
		/// message "Title required.".
		/// </summary>
		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();
            AddBusinessRule(new BlankStringRule("Title", "Title required."));
		}
		#endregion

		#region persistence

        /// <summary>
        /// Clones the object, desirable when you don't want changes to direct back into the original object which might be bound to the UI.
        /// </summary>
        /// <returns></returns>
        public Document Clone()
        {
            // The copy keeps the same Id and guid but is marked IsNew = true. Calling Save on it
            // deletes and reinserts the row that has that Id. The title, version, publish,
            // security and video fields are copied. The username, the four totals and the content
            // locations are not, so those keep their constructor defaults.
            var newObject = new Document
            {
	            ActionPerformedByUserId = ActionPerformedByUserId,
	            Active = Active,
	            CannotBeDeletedKey = CannotBeDeletedKey,
	            CompanyId = CompanyId,
	            DateTimeCreated = DateTimeCreated,
	            DateTimeUpdated = DateTimeUpdated,
	            declaration = declaration,
	            documentGuid = documentGuid,
	            documentType = documentType,
	            groupId = groupId,
	            Guid = Guid,
	            Id = Id,
	            incorporateSignature = incorporateSignature,
	            IsNew = true,
	            lastPublishDate = lastPublishDate,
	            lastPublishedBy = LastPublishedBy,
	            LocaleId = LocaleId,
	            staffId = staffId,
	            title = title,
	            uploadedBy = uploadedBy,
	            uploadedOn = uploadedOn,
	            version = version,
	            versionDate = versionDate,
	            securityLevel = SecurityLevel,
				videoURL = videoURL
	
            };
			
			// Each published document is cloned rather than shared, so editing the copy's children
			// does not reach the original's.
			if (publishedDocumentCollection.Count > 0)
            {
                foreach (var item in publishedDocumentCollection)
                {
                    newObject.publishedDocumentCollection.Add(item.Clone());
                }
            }
            
            // Question clones are cast back to DocumentQuestion, so item.Clone() returns a base
            // type here.
            if (documentQuestionCollection.Count > 0)
            {
                foreach (var item in documentQuestionCollection)
                {
                    newObject.documentQuestionCollection.Add((DocumentQuestion)item.Clone());
                }
            }
            
            return newObject;
        }

        /// <summary>
        /// Looks up by the numeric primary key. Fetch&lt;Document&gt; decides what is returned when
        /// no row matches.
        /// </summary>
        public static Document Fetch(long id)
        {
            using (var cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * FROM STP_Documents WHERE Id = @Id";
				DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.Int).Value = id;
                return Fetch<Document>(cm);
            }
        }

        /// <summary>
        /// Looks up by the DocumentGuid column, which is how a document is found when only its guid
        /// is known.
        /// </summary>
        public static Document Fetch(string guid)
        {
            using (var cm = DatabaseCommand.Create())
            {
                cm.CommandText = "SELECT * FROM STP_Documents WHERE DocumentGuid = @DocumentGuid";
				DatabaseCommand.Add(cm.Parameters, "@DocumentGuid", SqlDbType.VarChar, 50).Value = guid;
				return Fetch<Document>(cm);
            }
        }

        /// <summary>
        /// Acts as an upsert. The row with this Id is deleted, and then a full row is inserted with
        /// the same explicit Id. Both commands run on the same Transaction, so they commit or roll
        /// back together when one is set. Parameter lengths match the column widths in
        /// CreateTableCommand.
        /// </summary>
        public override void Save()
        {
            // Must run before the insert, so that saving an object that already has a row replaces
            // it rather than adding a second row with the same Id.
            Delete();
            using (var cm = DatabaseCommand.Create())
            {
                cm.CommandText = "INSERT INTO STP_Documents (Id, CompanyId, Title, DocumentVersion, VersionDate, DocumentGuid, UploadedBy, DocumentType, UploadedOn, GroupId, StaffId, IncorporateSignature, Declaration, Active, LastPublishDate, LastPublishBy, SecurityLevel, VideoURL, DateTimeCreated, DateTimeUpdated ) VALUES (@Id, @CompanyId, @Title, @DocumentVersion, @VersionDate, @DocumentGuid, @UploadedBy, @DocumentType, @UploadedOn, @GroupId, @StaffId, @IncorporateSignature, @Declaration, @Active, @LastPublishDate, @LastPublishBy, @SecurityLevel, @VideoURL, @DateTimeCreated, @DateTimeUpdated);";
				DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add(cm.Parameters, "@Title", SqlDbType.NVarChar, 255).Value = title;
				DatabaseCommand.Add(cm.Parameters, "@DocumentVersion", SqlDbType.NVarChar, 10).Value = version;
				DatabaseCommand.Add(cm.Parameters, "@VersionDate", SqlDbType.DateTime).Value = versionDate;
				DatabaseCommand.Add(cm.Parameters, "@DocumentGuid", SqlDbType.VarChar, 50).Value = documentGuid;
				DatabaseCommand.Add(cm.Parameters, "@UploadedBy", SqlDbType.BigInt).Value = uploadedBy;
				DatabaseCommand.Add(cm.Parameters, "@DocumentType", SqlDbType.Int).Value = (int)documentType;
				DatabaseCommand.Add(cm.Parameters, "@UploadedOn", SqlDbType.DateTime).Value = uploadedOn;
				DatabaseCommand.Add(cm.Parameters, "@GroupId", SqlDbType.BigInt).Value = groupId;
				DatabaseCommand.Add(cm.Parameters, "@StaffId", SqlDbType.BigInt).Value = staffId;
				DatabaseCommand.Add(cm.Parameters, "@IncorporateSignature", SqlDbType.Bit).Value = incorporateSignature;
				DatabaseCommand.Add(cm.Parameters, "@Declaration", SqlDbType.NVarChar, 2000).Value = declaration;
				DatabaseCommand.Add(cm.Parameters, "@Active", SqlDbType.Bit).Value = Active;
				// The nullable publish values go through Parameters.AssignParameterFromValue
				// rather than being assigned directly, which keeps a null here in step with the
				// nullable column.
				DatabaseCommand.Add(cm.Parameters, "@LastPublishDate", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(lastPublishDate);
				DatabaseCommand.Add(cm.Parameters, "@LastPublishBy", SqlDbType.BigInt).Value = Parameters.AssignParameterFromValue(lastPublishedBy);
				DatabaseCommand.Add(cm.Parameters, "@SecurityLevel", SqlDbType.Int).Value = securityLevel;
				DatabaseCommand.Add(cm.Parameters, "@VideoURL", SqlDbType.NVarChar, 255).Value = videoURL;
				// A missing timestamp is sent as the null value from the IDbFactory registered
				// with Xamarin.Forms DependencyService. That call fails if no implementation is
				// registered on the platform.
				DatabaseCommand.Add(cm.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated.HasValue ? DateTimeCreated : DependencyService.Get<IDbFactory>().NullValue();
				DatabaseCommand.Add(cm.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated.HasValue ? DateTimeUpdated : DependencyService.Get<IDbFactory>().NullValue();

                DatabaseCommand.ExecuteNonQuery(cm, Transaction);
            }
        }
        
        #region generate insert

        /// <summary>
        /// Passes a document XML element, with a map from element names to value types, to
        /// SqlHelper.GenerateInsert. The keys are property names (Version, Guid, LastPublishedBy)
        /// rather than column names (DocumentVersion, DocumentGuid, LastPublishBy), and they are
        /// listed in the same order as the columns in InsertSql.
        /// </summary>
        public static string GenerateInsert(XElement document)
        {
            return SqlHelper.GenerateInsert(document,
                new System.Collections.Generic.Dictionary<object, Type>
            {
                {"Id", typeof(long)},
                {"CompanyId", typeof(int)},
                {"Title", typeof(string)},
                {"Version", typeof(string)},
                {"VersionDate", typeof(DateTime)},
                {"Guid", typeof(string)},
                {"UploadedBy", typeof(long)},
                {"DocumentType", typeof(SupportedDocumentTypeEnum)},
                {"UploadedOn", typeof(DateTime)},
                {"GroupId", typeof(long)},
                {"StaffId", typeof(long)},
                {"IncorporateSignature", typeof(bool)},
                {"Declaration", typeof(string)},
                {"Active", typeof(bool)},
                {"LastPublishDate", typeof(DateTime?)},
                {"LastPublishedBy", typeof(long?)},
                {"SecurityLevel", typeof(int)},
                {"VideoURL", typeof(string)},
                {"DateTimeCreated", typeof(DateTime?)},
                {"DateTimeUpdated", typeof(DateTime?)},
            });
        }
        #endregion

        /// <summary>
        /// Removes only the row whose Id equals this object's Id and runs on the shared
        /// Transaction. For an Id with no row it deletes nothing, so Save can call it
        /// unconditionally.
        /// </summary>
        public void Delete()
        {
            using (var cm = DatabaseCommand.Create())
            {
                cm.CommandText = "DELETE FROM [STP_Documents] WHERE Id = @Id";
				DatabaseCommand.Add(cm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.ExecuteNonQuery(cm, Transaction);
            }
        }
        
        #region table schema

        /// <summary>
        /// Create table schema.
        /// </summary>
        /// <returns>SQL string to create table.</returns>
        public static string CreateTableCommand()
        {
            // Columns that allow NULL here are the ones backed by nullable properties
            // (LastPublishDate, LastPublishBy, DateTimeCreated, DateTimeUpdated), plus VideoURL.
            // Every other column is NOT NULL.
            return
				@"CREATE TABLE [STP_Documents](
					[Id] [BIGINT] IDENTITY(1, 1) NOT NULL,
					[CompanyId] [INT] NOT NULL,
					[Title] [NVARCHAR](255) NOT NULL,
					[DocumentVersion] [NVARCHAR](10) NOT NULL,
					[VersionDate] [DATETIME] NOT NULL,
					[DocumentGuid] [VARCHAR](50) NOT NULL,
					[UploadedBy] [BIGINT] NOT NULL,
					[DocumentType] [INT] NOT NULL,
					[UploadedOn] [DATETIME] NOT NULL,
					[GroupId] [BIGINT] NOT NULL,
					[StaffId] [BIGINT] NOT NULL,
					[IncorporateSignature] [BIT] NOT NULL,
					[Declaration] [NVARCHAR](2000) NOT NULL,
					[Active] [BIT] NOT NULL,
					[LastPublishDate] [DATETIME] NULL,
					[LastPublishBy] [BIGINT] NULL,
					[SecurityLevel] [INT] NOT NULL,
					[VideoURL] [NVARCHAR](255) NULL,
					[DateTimeCreated] [DATETIME] NULL,
					[DateTimeUpdated] [DATETIME] NULL);";
        }
        
        /// <summary>
        /// Create table indexes command.
        /// </summary>
        /// <returns></returns>
        public static string CreateTableIndexesCommand()
        {
			// Indexes Active first and StaffId second, which serves lookups that filter on Active,
			// or on Active together with StaffId.
			return
				@"CREATE INDEX [IX_STP_Documents_Active_StaffId] ON [STP_Documents]
				(
					[Active] ASC,
					[StaffId] ASC
				);";
        }

        /// <summary>
        /// Clears the table command.
        /// </summary>
        /// <returns></returns>
        public static string ClearTableCommand()
        {
            // Empties the table but keeps its schema and the index.
            return "DELETE FROM STP_Documents;";
        }
        #endregion

        /// <summary>
        /// Reads each column by name and writes the backing fields directly, so loading raises no
        /// change notifications and runs no validation for those properties. Id, CompanyId, Active
        /// and the timestamps go through base-class properties instead.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            title = DataField.GetValue<string>(reader["Title"]);
            version = DataField.GetValue<string>(reader["DocumentVersion"]);
            versionDate = DataField.GetValue<DateTime>(reader["VersionDate"]);
            documentGuid = DataField.GetValue<string>(reader["DocumentGuid"]);
            uploadedBy = DataField.GetValue<long>(reader["UploadedBy"]);
            // The stored integer is cast straight to the enum, so a value with no matching member
            // still loads without an error.
            documentType = (SupportedDocumentTypeEnum)DataField.GetValue<int>(reader["DocumentType"]);
            uploadedOn = DataField.GetValue<DateTime>(reader["UploadedOn"]);
            groupId = DataField.GetValue<long>(reader["GroupId"]);
            staffId = DataField.GetValue<long>(reader["StaffId"]);
            incorporateSignature = DataField.GetValue<bool>(reader["IncorporateSignature"]);
            declaration = DataField.GetValue<string>(reader["Declaration"]);
            Active = DataField.GetValue<bool>(reader["Active"]);
            lastPublishDate = DataField.GetValue<DateTime?>(reader["LastPublishDate"]);
            // The LastPublishBy column fills the field behind LastPublishedBy, with null given
            // explicitly as the default.
            lastPublishedBy = DataField.GetValue<long?>(reader["LastPublishBy"], null);
            securityLevel = DataField.GetValue<int>(reader["SecurityLevel"]);
	        videoURL = DataField.GetValue<string>(reader["VideoURL"]);
            DateTimeCreated = DataField.GetValue<DateTime?>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime?>(reader["DateTimeUpdated"]);
        }

	    public override void LoadChildObjects()
	    {
		    // The namespace-qualified name is needed because inside this class the bare name
		    // DocumentQuestionCollection resolves to the property, not to the collection type.
		    // Only questions are loaded, and they are appended to whatever the collection already
		    // holds.
		    documentQuestionCollection.AddRange(Pelratia.AdvancedServices.Compliance.DocumentQuestionCollection.Fill(Id));
	    }
        #endregion
    }
}
