/*
 * Models one stored questionnaire response: a row of QST_Responses together with child collections
 * of items, attachments and additional entries. LoadFromReader maps a row's columns onto fields,
 * and LoadChildObjects then fills the item and additional collections using the loaded
 * responseIdentifier. Save inserts the parent row first, then writes each child through the same
 * Transaction. Clone builds a separate copy with cloned children, and the static members check
 * existence, fetch by identifier or subject, and return table and index SQL. Several values, such
 * as inspection times, LoggedInUserId, HasFiles and ExtraData, live only in memory and in clones.
 */
using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.Questionnaires
{
    /// <summary>
    /// CompanyId, Id, IsNew, OpLock, Transaction and the change-notification calls are not declared
    /// here and come from the inherited base chain.
    /// </summary>
    public class Response : CompanyDataObject, ICloneable
    {
        #region "Fields and constants.."
        
        private string responseIdentifier;
        private string parentResponseIdentifier;
        private long definitionId;
        private string description;
        private string subjectDescription;
        /// <summary>
        /// Nullable in memory, and LoadFromReader reads the column as long?. The constructor,
        /// however, starts it at 0 rather than null.
        /// </summary>
        private long? subjectId;
        /// <summary>
        /// The constructor does not set this field or subjectGuidTwo, so both stay null on a new
        /// instance until assigned or loaded.
        /// </summary>
        private string subjectGuidOne;
        private string subjectGuidTwo;
        private string completedBy;
        /// <summary>
        /// Not set by the constructor, so a new instance holds DateTime.MinValue here until it is
        /// assigned or loaded.
        /// </summary>
        private DateTime completedDateTime;
        /// <summary>
        /// Neither Save nor LoadFromReader reads or writes this field or inspectionEndTime, so both
        /// exist only in memory and are carried across by Clone.
        /// </summary>
        private DateTime? inspectionStartTime;
        private DateTime? inspectionEndTime;
        private string originatingDeviceSerialNumber;
        private string notes;
        private string signature;
        private bool isRevision;
        private string reInspectedBy;
        private string reInspectionSignature;
        private string reInspectionNotes;
        private string originalInspectionIdentifier;
        /// <summary>
        /// Not part of the INSERT or of LoadFromReader; only Clone copies it.
        /// </summary>
        private long loggedInUserId;

        /// <summary>
        /// Has no public setter, so callers change its contents rather than replacing it. The
        /// constructor creates it, LoadChildObjects appends loaded items, and Save walks it.
        /// </summary>
        private ObservableCollection<ResponseItem> itemCollection;
        /// <summary>
        /// Save does not write this top-level collection; it saves only the attachments hanging off
        /// each item. Clone copies whatever collection is in the field at that moment.
        /// </summary>
        private ObservableCollection<ResponseItemAttachment> attachmentsCollection;
        private ObservableCollection<ResponseAdditional> additionalCollection = new ObservableCollection<ResponseAdditional>();

        /// <summary>
        /// ExtraData is not set in the constructor. It stays null until it is assigned, and Clone
        /// copies it only when it is set.
        /// </summary>
        private NameValueItemCollection extraData;
        /// <summary>
        /// Not persisted by Save or loaded by LoadFromReader; Clone copies it.
        /// </summary>
        private bool hasFiles;

        /// <summary>
        /// The text stops at VALUES with no value list, so any user of it must append one. Its
        /// column list is the same as the one Save writes out in full, and must stay in step with
        /// it and with CreateTableCommand.
        /// </summary>
        internal const string INSERT_SQL = @"INSERT INTO QST_Responses (CompanyID, ResponseIdentifier, ParentResponseIdentifier, DefinitionID, Description, SubjectDescription, SubjectID, SubjectGuidOne, SubjectGuidTwo, CompletedBy, CompletedDateTime,OriginatingDeviceSerialNumber, Notes, Signature, IsRevision, ReInspectedBy, ReInspectionSignature, ReInspectionNotes, OriginalInspectionIdentifier ) VALUES ";
        
        #endregion
        #region "Properties.."
        public string ResponseIdentifier
        {
            get { return responseIdentifier; }
            set
            {
                if (this.OnPropertyChanging(responseIdentifier, value))
                {
                    responseIdentifier = value;
                    this.OnValidateProperty("ResponseIdentifier");
                    OnPropertyChanged("ResponseIdentifier");
                }
            }
        }
        public string ParentResponseIdentifier
        {
            get { return parentResponseIdentifier; }
            set
            {
                if (this.OnPropertyChanging(parentResponseIdentifier, value))
                {
                    parentResponseIdentifier = value;
                    this.OnValidateProperty("ParentResponseIdentifier");
                    OnPropertyChanged("ParentResponseIdentifier");
                }
            }
        }
        public long DefinitionId
        {
            get { return definitionId; }
            set
            {
                if (this.OnPropertyChanging(definitionId, value))
                {
                    definitionId = value;
                    this.OnValidateProperty("DefinitionId");
                    OnPropertyChanged("DefinitionId");
                }
            }
        }
        public string Description
        {
            get { return description; }
            set
            {
                if (this.OnPropertyChanging(description, value))
                {
                    description = value;
                    this.OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }
        public string SubjectDescription
        {
            get { return subjectDescription; }
            set
            {
                if (this.OnPropertyChanging(subjectDescription, value))
                {
                    subjectDescription = value;
                    this.OnValidateProperty("SubjectDescription");
                    OnPropertyChanged("SubjectDescription");
                }
            }
        }
        public long? SubjectId
        {
            get { return subjectId; }
            set
            {
                if (this.OnPropertyChanging(subjectId, value))
                {
                    subjectId = value;
                    this.OnValidateProperty("SubjectId");
                    OnPropertyChanged("SubjectId");
                }
            }
        }
        public string SubjectGuidOne
        {
            get { return subjectGuidOne; }
            set
            {
                if (this.OnPropertyChanging(subjectGuidOne, value))
                {
                    subjectGuidOne = value;
                    this.OnValidateProperty("SubjectGuidOne");
                    OnPropertyChanged("SubjectGuidOne");
                }
            }
        }
        public string SubjectGuidTwo
        {
            get { return subjectGuidTwo; }
            set
            {
                if (this.OnPropertyChanging(subjectGuidTwo, value))
                {
                    subjectGuidTwo = value;
                    this.OnValidateProperty("SubjectGuidTwo");
                    OnPropertyChanged("SubjectGuidTwo");
                }
            }
        }
        public string CompletedBy
        {
            get { return completedBy; }
            set
            {
                if (this.OnPropertyChanging(completedBy, value))
                {
                    completedBy = value;
                    this.OnValidateProperty("CompletedBy");
                    OnPropertyChanged("CompletedBy");
                }
            }
        }
        public DateTime CompletedDateTime
        {
            get { return completedDateTime; }
            set
            {
                if (this.OnPropertyChanging(completedDateTime, value))
                {
                    completedDateTime = value;
                    this.OnValidateProperty("CompletedDateTime");
                    OnPropertyChanged("CompletedDateTime");
                }
            }
        }
        public DateTime? InspectionStartTime
        {
            get { return inspectionStartTime; }
            set
            {
                if (this.OnPropertyChanging(inspectionStartTime, value))
                {
                    inspectionStartTime = value;
                    this.OnValidateProperty("InspectionStartTime");
                    OnPropertyChanged("InspectionStartTime");
                }
            }
        }
        public DateTime? InspectionEndTime
        {
            get { return inspectionEndTime; }
            set
            {
                if (this.OnPropertyChanging(inspectionEndTime, value))
                {
                    inspectionEndTime = value;
                    this.OnValidateProperty("InspectionEndTime");
                    OnPropertyChanged("InspectionEndTime");
                }
            }
        }
        public string OriginatingDeviceSerialNumber
        {
            get { return originatingDeviceSerialNumber; }
            set
            {
                if (this.OnPropertyChanging(originatingDeviceSerialNumber, value))
                {
                    originatingDeviceSerialNumber = value;
                    this.OnValidateProperty("OriginatingDeviceSerialNumber");
                    OnPropertyChanged("OriginatingDeviceSerialNumber");
                }
            }
        }
        public string Notes
        {
            get { return notes; }
            set
            {
                if (this.OnPropertyChanging(notes, value))
                {
                    notes = value;
                    this.OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }
        public string Signature
        {
            get { return signature; }
            set
            {
                if (this.OnPropertyChanging(signature, value))
                {
                    signature = value;
                    this.OnValidateProperty("Signature");
                    OnPropertyChanged("Signature");
                }
            }
        }
        public bool IsRevision
        {
            get { return isRevision; }
            set
            {
                if (this.OnPropertyChanging(isRevision, value))
                {
                    isRevision = value;
                    this.OnValidateProperty("IsRevision");
                    OnPropertyChanged("IsRevision");
                }
            }
        }
        public string ReInspectedBy
        {
            get { return reInspectedBy; }
            set
            {
                if (this.OnPropertyChanging(reInspectedBy, value))
                {
                    reInspectedBy = value;
                    this.OnValidateProperty("ReInspectedBy");
                    OnPropertyChanged("ReInspectedBy");
                }
            }
        }
        public string ReInspectionSignature
        {
            get { return reInspectionSignature; }
            set
            {
                if (this.OnPropertyChanging(reInspectionSignature, value))
                {
                    reInspectionSignature = value;
                    this.OnValidateProperty("ReInspectionSignature");
                    OnPropertyChanged("ReInspectionSignature");
                }
            }
        }
        public string ReInspectionNotes
        {
            get { return reInspectionNotes; }
            set
            {
                if (this.OnPropertyChanging(reInspectionNotes, value))
                {
                    reInspectionNotes = value;
                    this.OnValidateProperty("ReInspectionNotes");
                    OnPropertyChanged("ReInspectionNotes");
                }
            }
        }
        public string OriginalInspectionIdentifier
        {
            get { return originalInspectionIdentifier; }
            set
            {
                if (this.OnPropertyChanging(originalInspectionIdentifier, value))
                {
                    originalInspectionIdentifier = value;
                    this.OnValidateProperty("OriginalInspectionIdentifier");
                    OnPropertyChanged("OriginalInspectionIdentifier");
                }
            }
        }
        public long LoggedInUserId
        {
            get { return loggedInUserId; }
            set
            {
                if (this.OnPropertyChanging(loggedInUserId, value))
                {
                    loggedInUserId = value;
                    this.OnValidateProperty("LoggedInUserId");
                    OnPropertyChanged("LoggedInUserId");
                }
            }
        }

        public ObservableCollection<ResponseItem> ItemCollection
        {
            get
            {
                return itemCollection;
            }
        }

        /// <summary>
        /// Unlike ItemCollection and AdditionalCollection, this one can be replaced outright
        /// through the setter.
        /// </summary>
        public ObservableCollection<ResponseItemAttachment> AttachmentsCollection
        {
            get { return attachmentsCollection; }
            set { attachmentsCollection = value; }
        }

        public ObservableCollection<ResponseAdditional> AdditionalCollection
        {
            get { return additionalCollection; }
        }

        public NameValueItemCollection ExtraData
        {
            get { return extraData; }
            set
            {
                if(this.OnPropertyChanging(extraData,value))
                {
                    extraData = value;
                    this.OnValidateProperty("ExtraData");
                    OnPropertyChanged("ExtraData");
                }
            }
        }

        #endregion
        #region "Constructors.."

        /// <summary>
        /// Strings start as empty text rather than null, so a fresh instance passed to Save binds
        /// "" for them. The subject GUIDs are left null, CompletedDateTime is left at
        /// DateTime.MinValue, and ExtraData is left null.
        /// </summary>
        public Response()
        {
            responseIdentifier = "";
            parentResponseIdentifier = "";
            description = "";
            subjectDescription = "";
            subjectId = 0L;
            completedBy = "";
            originatingDeviceSerialNumber = "";
            notes = "";
            signature = "";
            isRevision = false;
            reInspectedBy = "";
            inspectionStartTime = null;
            inspectionEndTime = null;
            reInspectionSignature = "";
            reInspectionNotes = "";
            originalInspectionIdentifier = "";
            
            // Replaces the collection created by the field initializer. Each constructed Response
            // therefore starts with its own three empty child collections, and Clone relies on
            // that when it appends.
            additionalCollection = new ObservableCollection<ResponseAdditional>();
            itemCollection = new ObservableCollection<ResponseItem>();
            attachmentsCollection = new ObservableCollection<ResponseItemAttachment>();
        }
        #endregion
        #region "Public methods.."
        /// <summary>
        /// Builds a separate copy. Child collections are filled with the Clone of each element, so
        /// changes to the copy's children do not reach this instance. The Id, identifiers and
        /// OpLock are kept as they are, IsNew is forced to false, and both timestamps are reset to
        /// the current time. ExtraData is copied into a new collection when it is set, and left
        /// null otherwise.
        /// </summary>
        public object Clone()
        {
            // Values go through the property setters, so each one passes the new object's change
            // pipeline. Keeping Id and the identifiers means the copy refers to the same record.
            // Example: cloning a Response with Id 7 gives one with Id 7, IsNew false, and
            // DateTimeCreated and DateTimeUpdated set to the time of the clone.
            Response r = new Response()
            {
                ActionPerformedByUserId = this.ActionPerformedByUserId,
                Active = this.Active,
                CannotBeDeletedKey = this.CannotBeDeletedKey,
                CompanyId = this.CompanyId,
                CompletedBy = this.completedBy,
                CompletedDateTime = this.completedDateTime,
                DateTimeCreated = DateTime.Now,
                DateTimeUpdated = DateTime.Now,
                DefinitionId = this.definitionId,
                Description = this.description,
                HasFiles = this.hasFiles,
                Id = this.Id,
                InspectionEndTime = this.inspectionEndTime,
                InspectionStartTime = this.inspectionStartTime,
                IsNew = false,
                IsRevision = this.isRevision,
                LocaleId = this.LocaleId,
                LoggedInUserId = this.loggedInUserId,
                Notes = this.notes,
                OpLock = this.OpLock,
                OriginalInspectionIdentifier = this.originalInspectionIdentifier,
                OriginatingDeviceSerialNumber = this.originatingDeviceSerialNumber,
                ParentResponseIdentifier = this.parentResponseIdentifier,
                ReInspectedBy = this.reInspectedBy,
                ReInspectionNotes = this.reInspectionNotes,
                ReInspectionSignature = this.reInspectionSignature,
                ResponseIdentifier = this.responseIdentifier,
                Signature = this.signature,
                SubjectDescription = this.subjectDescription,
                SubjectGuidOne = this.subjectGuidOne,
                SubjectGuidTwo = this.subjectGuidTwo,
                SubjectId = this.subjectId
            };

            // The new object's collections are empty from its constructor, so each loop fills them
            // in this instance's order. With two additional entries, r ends with two cloned
            // entries in the same positions.
            for(int i = 0; i < this.additionalCollection.Count; i++)
            {
                var a = AdditionalCollection[i];
                r.AdditionalCollection.Add((ResponseAdditional)a.Clone());
            }

            // Reads the attachments field directly, so the copy holds the attachments currently
            // assigned through the AttachmentsCollection setter.
            for(int i = 0; i < this.attachmentsCollection.Count; i++)
            {
                var ai = attachmentsCollection[i];
                r.AttachmentsCollection.Add((ResponseItemAttachment)ai.Clone());
            }

            // The new Response gets an ExtraData collection of its own only when this one has one.
            if(extraData != null)
            {
                r.ExtraData = new NameValueItemCollection();
                for(int i = 0; i < extraData.Count; i++)
                {
                    var eix = extraData[i];
                    r.ExtraData.Add((NameValueItem)eix.Clone());
                }
            }

            // Items are cloned last; each goes through ResponseItem.Clone, so how deep an item's
            // own children are copied depends on that method.
            for(int i = 0; i < itemCollection.Count; i++)
            {
                var it = itemCollection[i];
                r.ItemCollection.Add((ResponseItem)it.Clone());
            }

            return r;
        }
        #endregion
        #region "STANDARD protected function definitions.."
        /// <summary>
        /// The setter skips OnPropertyChanging and OnValidateProperty. Every assignment stores the
        /// value and raises HasFiles, even when the value is unchanged.
        /// </summary>
        public bool HasFiles
        {
            get
            {
                return hasFiles;
            }
            set
            {
                hasFiles = value;
                OnPropertyChanged("HasFiles");
            }
        }
        /// <summary>
        /// Passes a null transaction, which sends Exists down the path that opens its own reader
        /// outside any transaction.
        /// </summary>
        public static bool Exists(string responseIdentifier)
        {
            return Exists(responseIdentifier, null);
        }
        /// <summary>
        /// Matches on ResponseIdentifier alone, without CompanyID. Any returned row sets the flag,
        /// so two rows with the same identifier still give true, and no rows leave it false.
        /// </summary>
        public static bool Exists(string responseIdentifier, IDbTransaction transaction)
        {
            bool isExists = false;
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT ResponseIdentifier FROM QST_Responses WHERE ResponseIdentifier=@ResponseIdentifier";
                DatabaseCommand.Add(cmd.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                // A caller partway through a transaction can pass it so the lookup runs on that
                // transaction; otherwise a plain reader is used.
                if (transaction == null)
                {
                    using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
                    {
                        while (reader.Read())
                        {
                            isExists = true;
                        }
                    }
                }
                else
                {
                    using (IDataReader reader = DatabaseCommand.ExecuteReaderWithInTransaction(cmd, transaction))
                    {
                        while (reader.Read())
                        {
                            isExists = true;
                        }
                    }
                }
            }

            return isExists;
        }

        /// <summary>
        /// companyId is accepted but not used in the query. The result of BaseObject.Fetch comes
        /// back unchanged, without the IsNew-to-null step the two fetchers below apply, so a caller
        /// tells a miss apart by checking IsNew.
        /// </summary>
        public static Response FetchByIdentifier(int companyId, string responseIdentifier)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_Responses WHERE ResponseIdentifier = @ResponseIdentifier";
				DatabaseCommand.Add(cmd.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                return BaseObject.Fetch<Response>(cmd);
            }
        }

        /// <summary>
        /// Despite the parameter's name, the value is matched against ParentResponseIdentifier, and
        /// companyId is not used.
        /// </summary>
        public static Response FetchByParentIdentifier(int companyId, string responseIdentifier)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_Responses WHERE ParentResponseIdentifier = @ResponseIdentifier";
                DatabaseCommand.Add(cmd.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                var result = BaseObject.Fetch<Response>(cmd);
                // A result still flagged IsNew becomes null, so callers test for null rather than
                // for an empty Response.
                if (result.IsNew) return null;

                return result;
            }
        }

        /// <summary>
        /// All three values must match for a row to be picked. A result still flagged IsNew is
        /// mapped to null, as in FetchByParentIdentifier.
        /// </summary>
        public static Response FetchBySubjectGuids(long definitionId, string subjectGuidOne, string subjectGuidTwo)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM QST_Responses WHERE DefinitionID = @DefinitionID AND SubjectGuidOne = @SubjectGuidOne AND SubjectGuidTwo = @SubjectGuidTwo";
                DatabaseCommand.Add(cmd.Parameters, "@DefinitionID", SqlDbType.BigInt).Value = definitionId;
                DatabaseCommand.Add(cmd.Parameters, "@SubjectGuidOne", SqlDbType.VarChar, 50).Value = subjectGuidOne;
                DatabaseCommand.Add(cmd.Parameters, "@SubjectGuidTwo", SqlDbType.VarChar, 50).Value = subjectGuidTwo;
                var result = BaseObject.Fetch<Response>(cmd);
                if (result.IsNew) return null;

                return result;
            }
        }

        /// <summary>
        /// Save always runs an INSERT, whatever IsNew says, so saving a loaded Response writes
        /// another row. The parent row goes first, then each item with its attachments and
        /// additionals, then the top-level additionals, all on this.Transaction.
        /// </summary>
        public override void Save()
		{
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // The column list and parameter names must stay aligned with INSERT_SQL,
                    // CreateTableCommand and LoadFromReader when a column is added or renamed.
                    cmd.CommandText =
@"INSERT INTO QST_Responses (CompanyID, ResponseIdentifier, ParentResponseIdentifier, DefinitionID, Description, SubjectDescription, SubjectID, SubjectGuidOne, SubjectGuidTwo, CompletedBy, CompletedDateTime,OriginatingDeviceSerialNumber, Notes, Signature, IsRevision, ReInspectedBy, ReInspectionSignature, ReInspectionNotes, OriginalInspectionIdentifier ) VALUES (@CompanyID, @ResponseIdentifier, @ParentResponseIdentifier, @DefinitionID, @Description, @SubjectDescription, @SubjectID, @SubjectGuidOne, @SubjectGuidTwo, @CompletedBy, @CompletedDateTime, @OriginatingDeviceSerialNumber, @Notes, @Signature, @IsRevision, @ReInspectedBy, @ReInspectionSignature, @ReInspectionNotes, @OriginalInspectionIdentifier )";

                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@ResponseIdentifier", SqlDbType.NVarChar, 100).Value = responseIdentifier;
                    DatabaseCommand.Add(cmd.Parameters, "@ParentResponseIdentifier", SqlDbType.NVarChar, 100).Value = parentResponseIdentifier;
                    DatabaseCommand.Add(cmd.Parameters, "@DefinitionID", SqlDbType.BigInt).Value = definitionId;
                    DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 50).Value = description;
                    DatabaseCommand.Add(cmd.Parameters, "@SubjectDescription", SqlDbType.NVarChar, 50).Value = subjectDescription;
                    // subjectId is long?, so whatever it holds, a number or null, is bound as it
                    // stands.
                    DatabaseCommand.Add(cmd.Parameters, "@SubjectID", SqlDbType.BigInt).Value = subjectId;
                    DatabaseCommand.Add(cmd.Parameters, "@SubjectGuidOne", SqlDbType.VarChar, 50).Value = subjectGuidOne;
                    DatabaseCommand.Add(cmd.Parameters, "@SubjectGuidTwo", SqlDbType.VarChar, 50).Value = subjectGuidTwo;
                    DatabaseCommand.Add(cmd.Parameters, "@CompletedBy", SqlDbType.NVarChar, 50).Value = completedBy;
                    DatabaseCommand.Add(cmd.Parameters, "@CompletedDateTime", SqlDbType.DateTime).Value = completedDateTime;
                    DatabaseCommand.Add(cmd.Parameters, "@OriginatingDeviceSerialNumber", SqlDbType.VarChar, 255).Value = originatingDeviceSerialNumber;
                    // Notes, Signature, ReInspectionSignature and ReInspectionNotes go through
                    // Parameters.AssignParameterFromValue before binding, unlike the other
                    // strings, which are bound as they are.
                    DatabaseCommand.Add(cmd.Parameters, "@Notes", SqlDbType.NVarChar).Value = Parameters.AssignParameterFromValue(notes);
                    DatabaseCommand.Add(cmd.Parameters, "@Signature", SqlDbType.NVarChar, 4000).Value = Parameters.AssignParameterFromValue(signature);
                    DatabaseCommand.Add(cmd.Parameters, "@IsRevision", SqlDbType.Bit).Value = isRevision;
                    DatabaseCommand.Add(cmd.Parameters, "@ReInspectedBy", SqlDbType.NVarChar, 50).Value = reInspectedBy;
                    DatabaseCommand.Add(cmd.Parameters, "@ReInspectionSignature", SqlDbType.NVarChar, 4000).Value = Parameters.AssignParameterFromValue(reInspectionSignature);
                    DatabaseCommand.Add(cmd.Parameters, "@ReInspectionNotes", SqlDbType.NVarChar).Value = Parameters.AssignParameterFromValue(reInspectionNotes);
                    DatabaseCommand.Add(cmd.Parameters, "@OriginalInspectionIdentifier", SqlDbType.NVarChar, 100).Value = originalInspectionIdentifier;

                    // Written before any child, so child rows are inserted after their parent row
                    // on the same transaction.
                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);

                    foreach (var rIx in ItemCollection)
                    {
                        // An item whose QuestionId is -1 is not saved itself, yet its attachments
                        // and additionals below still are. For example, such an item with two
                        // attachments writes two attachment rows and no item row.
                        if(rIx.QuestionId != -1)
                        {
                            rIx.AddToTransaction(this.Transaction);
                            rIx.Save();
                        }

                        foreach(var ia in rIx.ResponseItemAttachments)
                        {
                            // Each child joins the parent's transaction before its own Save, so
                            // all of the rows share one transaction.
                            ia.AddToTransaction(this.Transaction);
                            ia.Save();
                        }

                        foreach(var ai in rIx.ResponseItemAdditionals)
                        {
                            ai.AddToTransaction(this.Transaction);
                            // Only the item-level additionals are given the parent's CompanyId
                            // before saving. Items, attachments and top-level additionals keep
                            // whatever CompanyId they already hold.
                            ai.CompanyId = this.CompanyId;
                            ai.Save();
                        }
                    }

                    foreach(var ari in additionalCollection)
                    {
                        ari.AddToTransaction(this.Transaction);
                        ari.Save();
                    }

                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}

		/// <summary>
		/// Fields are set directly, bypassing the change pipeline, except CompanyId, which goes
		/// through its property. Inspection times, LoggedInUserId, HasFiles and ExtraData are not
		/// read from the row.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			responseIdentifier = DataField.GetValue<string>(reader["ResponseIdentifier"]);
			parentResponseIdentifier = DataField.GetValue<string>(reader["ParentResponseIdentifier"]);
			definitionId = DataField.GetValue<long>(reader["DefinitionID"]);
			description = DataField.GetValue<string>(reader["Description"]);
			subjectDescription = DataField.GetValue<string>(reader["SubjectDescription"]);
			// Read as long?, so a NULL in the column can become null here.
			subjectId = DataField.GetValue<long?>(reader["SubjectID"]);
			subjectGuidOne = DataField.GetValue<string>(reader["SubjectGuidOne"]);
			subjectGuidTwo = DataField.GetValue<string>(reader["SubjectGuidTwo"]);
			completedBy = DataField.GetValue<string>(reader["CompletedBy"]);
			completedDateTime = DataField.GetValue<DateTime>(reader["CompletedDateTime"]);
			originatingDeviceSerialNumber = DataField.GetValue<string>(reader["OriginatingDeviceSerialNumber"]);
			notes = DataField.GetValue<string>(reader["Notes"]);
			signature = DataField.GetValue<string>(reader["Signature"]);
			isRevision = DataField.GetValue<bool>(reader["IsRevision"]);
			reInspectedBy = DataField.GetValue<string>(reader["ReInspectedBy"]);
			reInspectionSignature = DataField.GetValue<string>(reader["ReInspectionSignature"]);
			reInspectionNotes = DataField.GetValue<string>(reader["ReInspectionNotes"]);
			originalInspectionIdentifier = DataField.GetValue<string>(reader["OriginalInspectionIdentifier"]);
		}

        /// <summary>
        /// Both lookups use responseIdentifier, so this must run after LoadFromReader has set it.
        /// AttachmentsCollection is not filled here.
        /// </summary>
        public override void LoadChildObjects()
        {
            itemCollection.AddRange(ResponseItemCollection.Fill(responseIdentifier));
            additionalCollection.AddRange(ResponseAdditionalCollection.FillByResponseIdentifier(responseIdentifier));
        }
        #endregion
        #region "Static functions for creating tables and indexes.."
        /// <summary>
        /// Columns match the INSERT list one for one. There is no column for inspection times,
        /// LoggedInUserId, HasFiles or ExtraData.
        /// </summary>
        public static string CreateTableCommand()
        {
            return @"CREATE TABLE QST_Responses ( CompanyID INTEGER NOT NULL, ResponseIdentifier NVARCHAR(100) NOT NULL, ParentResponseIdentifier NVARCHAR(100) NOT NULL, DefinitionID BIGINT NOT NULL, Description VARCHAR(50) NOT NULL, SubjectDescription VARCHAR(50) NOT NULL, SubjectID BIGINT NOT NULL, SubjectGuidOne VARCHAR(50) NULL, SubjectGuidTwo VARCHAR(50) NULL, CompletedBy VARCHAR(50) NOT NULL, CompletedDateTime DATETIME NOT NULL, OriginatingDeviceSerialNumber VARCHAR(255) NOT NULL, Notes NVARCHAR NULL, Signature NVARCHAR(4000) NULL, IsRevision BIT NULL, ReInspectedBy VARCHAR(50) NULL, ReInspectionSignature NVARCHAR(4000) NULL, ReInspectionNotes NVARCHAR NULL, OriginalInspectionIdentifier NVARCHAR(100) NULL)";
        }
		/// <summary>
		/// Returns two CREATE INDEX statements joined with semicolons, to run as one batch. The
		/// indexes are not UNIQUE, so the table itself allows repeated ResponseIdentifier values.
		/// </summary>
		public static string CreateTableIndexesCommand()
		{
			return @"CREATE INDEX [IX_QST_Responses_ResponseIdentifier] ON [QST_Responses] ([ResponseIdentifier] ASC);" +
			       @"CREATE INDEX [IX_QST_Responses_ParentResponseIdentifier] ON [QST_Responses] ([ParentResponseIdentifier] ASC);";
		}

        /// <summary>
        /// Removes every row for every company and leaves the table and its indexes in place.
        /// </summary>
        public static string ClearTableCommand()
        {
            return @"DELETE FROM QST_Responses";
        }

        #endregion


    }
}
