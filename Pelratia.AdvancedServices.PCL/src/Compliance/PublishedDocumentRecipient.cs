/*
 * Holds one recipient's signing record in memory and moves it to and from the
 * STP_PublishedDocumentRecipients table. Values arrive either through the notifying setters, which
 * run the base class's change check, validation and notification, or through LoadFromReader and
 * Clone, which write this class's own fields directly and raise nothing for them. Status,
 * StatusLabel, SignedAfter, HasSignature and QuestionStatusLabel are worked out from those fields
 * on each read and are never stored. Save deletes the row with the same Id and inserts a fresh
 * one, and both statements use the Transaction held by the base class, so a caller that needs them
 * atomic sets it before calling Save. The static members return the create, index and clear
 * statements and build bulk insert SQL from XML; InsertSql and GenerateInsert share one column
 * order.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Compliance
{
    /// <summary>
    /// One recipient's copy of a published document: who must sign it, when it becomes available,
    /// warns and is due, and the recorded signature with its location. Document title, version,
    /// type, declaration and answers are carried alongside but are not written by Save.
    /// </summary>
    public class PublishedDocumentRecipient : CompanyDataObject
    {
        /// <summary>
        /// Link to the published document row; Save and GenerateInsert both write it to the
        /// PublishedDocumentId column.
        /// </summary>
        private long publishedDocumentId;
        private string documentGuid;
        private string documentRecipientGuid;
        private long staffId;
        private string staffName;
        /// <summary>
        /// Null means unsigned. Status and SignedAfter decide "signed" from this date alone and do
        /// not look at the signature text.
        /// </summary>
        private DateTime? signatureDate;
        private string signature;
        /// <summary>
        /// Stored as two nullable float columns. Save writes nulls when this is null or has no
        /// value, and LoadFromReader turns a zero coordinate back into GeoPoint.Null.
        /// </summary>
        private GeoPoint signatureLocation;
        /// <summary>
        /// The three schedule dates are not nullable. If they are never set they keep
        /// default(DateTime), so Status on a fresh object already reports the deadline as passed.
        /// </summary>
        private DateTime availableDate;
        private DateTime warningDate;
        private DateTime deadlineDate;
        private DateTime? firstOpened;
        /// <summary>
        /// PublishedOn and PublishedBy are copied by Clone but are neither saved nor loaded by this
        /// class.
        /// </summary>
        private DateTime? publishedOn;
        private string publishedBy;

        /// <summary>
        /// Column list prefix for bulk inserts; the column order must match the key order used in
        /// GenerateInsert.
        /// </summary>
        public const string InsertSql = "INSERT INTO STP_PublishedDocumentRecipients (Id, CompanyId, PublishedDocumentId, DocumentGuid, DocumentRecipientGuid, StaffId, SignatureDate, Signature, Latitude, Longitude, AvailableDate, WarningDate, DeadlineDate, FirstOpened, DateTimeCreated, DateTimeUpdated) VALUES ";

        public long PublishedDocumentId
        {
            get { return publishedDocumentId; }
            set
            {
                // The notifying properties here share one order. The field changes only when
                // OnPropertyChanging returns true, and validation for the property runs before
                // listeners are told of the change. QuestionValid is the one property that does
                // not follow it.
                if (OnPropertyChanging(publishedDocumentId, value))
                {
                    publishedDocumentId = value;
                    OnValidateProperty("PublishedDocumentId");
                    OnPropertyChanged("PublishedDocumentId");
                }
            }
        }

        public string DocumentGuid
        {
            get { return documentGuid; }
            set
            {
                if (OnPropertyChanging(documentGuid, value))
                {
                    documentGuid = value;
                    OnValidateProperty("DocumentGuid");
                    OnPropertyChanged("DocumentGuid");
                }
            }
        }

        public string DocumentRecipientGuid
        {
            get { return documentRecipientGuid; }
            set
            {
                if (OnPropertyChanging(documentRecipientGuid, value))
                {
                    documentRecipientGuid = value;
                    OnValidateProperty("DocumentRecipientGuid");
                    OnPropertyChanged("DocumentRecipientGuid");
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

        public string StaffName
        {
            get { return staffName; }
            set
            {
                if (OnPropertyChanging(staffName, value))
                {
                    staffName = value;
                    OnValidateProperty("StaffName");
                    OnPropertyChanged("StaffName");
                }
            }
        }

        /// <summary>
        /// Status, StatusLabel and SignedAfter are derived from this value, but this setter raises
        /// notifications only for SignatureDate itself.
        /// </summary>
        public DateTime? SignatureDate
        {
            get { return signatureDate; }
            set
            {
                if (OnPropertyChanging(signatureDate, value))
                {
                    signatureDate = value;
                    OnValidateProperty("SignatureDate");
                    OnPropertyChanged("SignatureDate");
                }
            }
        }

        public string Signature
        {
            get { return signature; }
            set
            {
                if (OnPropertyChanging(signature, value))
                {
                    signature = value;
                    OnValidateProperty("Signature");
                    OnPropertyChanged("Signature");
                    // HasSignature is derived from the signature text, so bindings on it are
                    // refreshed here.
                    OnPropertyChanged("HasSignature");
                }
            }
        }

        /// <summary>
        /// Save treats a null location and a point whose HasValue is false the same way, so either
        /// one stores no coordinates.
        /// </summary>
        public GeoPoint SignatureLocation
        {
            get { return signatureLocation; }
            set
            {
                if (OnPropertyChanging(signatureLocation, value))
                {
                    signatureLocation = value;
                    OnValidateProperty("SignatureLocation");
                    OnPropertyChanged("SignatureLocation");
                }
            }
        }

        /// <summary>
        /// Save stores this date, but Status never reads it; the state depends only on the
        /// signature, warning and deadline dates.
        /// </summary>
        public DateTime AvailableDate
        {
            get { return availableDate; }
            set
            {
                if (OnPropertyChanging(availableDate, value))
                {
                    availableDate = value;
                    OnValidateProperty("AvailableDate");
                    OnPropertyChanged("AvailableDate");
                }
            }
        }

        /// <summary>
        /// Status compares this by calendar day with &gt;=, so the warning state begins on this day
        /// itself.
        /// </summary>
        public DateTime WarningDate
        {
            get { return warningDate; }
            set
            {
                if (OnPropertyChanging(warningDate, value))
                {
                    warningDate = value;
                    OnValidateProperty("WarningDate");
                    OnPropertyChanged("WarningDate");
                }
            }
        }

        public DateTime DeadlineDate
        {
            get { return deadlineDate; }
            set
            {
                if (OnPropertyChanging(deadlineDate, value))
                {
                    deadlineDate = value;
                    OnValidateProperty("DeadlineDate");
                    OnPropertyChanged("DeadlineDate");
                }
            }
        }

        /// <summary>
        /// SignedAfter measures from this value. Null means the document was never recorded as
        /// opened, and that is also the constructor's starting value.
        /// </summary>
        public DateTime? FirstOpened
        {
            get { return firstOpened; }
            set
            {
                if (OnPropertyChanging(firstOpened, value))
                {
                    firstOpened = value;
                    OnValidateProperty("FirstOpened");
                    OnPropertyChanged("FirstOpened");
                }
            }
        }

        public DateTime? PublishedOn
        {
            get { return publishedOn; }
            set
            {
                if (OnPropertyChanging(publishedOn, value))
                {
                    publishedOn = value;
                    OnValidateProperty("PublishedOn");
                    OnPropertyChanged("PublishedOn");
                }
            }
        }

        /// <summary>
        /// Only Clone carries this across; Save and LoadFromReader leave it untouched.
        /// </summary>
        public string PublishedBy
        {
            get { return publishedBy; }
            set
            {
                if (OnPropertyChanging(publishedBy, value))
                {
                    publishedBy = value;
                    OnValidateProperty("PublishedBy");
                    OnPropertyChanged("PublishedBy");
                }
            }
        }

        /// <summary>
        /// Signed wins over every date check. Otherwise the deadline is checked before the warning
        /// date, so a recipient past both shows as deadline passed. Only calendar days are
        /// compared, so on the deadline day itself the state is still the warning state.
        /// </summary>
        public PublishedDocumentRecipientState Status
        {
            get
            {
                // The starting value is kept only when the recipient is unsigned and today is
                // still before the warning day. Example with a warning date of the 10th and a
                // deadline of the 15th: the 9th gives AwaitingSignature, the 10th through the 15th
                // give WarningDateReached, and the 16th gives DeadlinePassed.
                var state = PublishedDocumentRecipientState.AwaitingSignature;

                // DateTime.Now is local time, so the result depends on the device clock and its
                // time zone, and it can change between two reads without any property changing.
                if (signatureDate.HasValue)
                    state = PublishedDocumentRecipientState.Signed;
                else if (DateTime.Now.Date > deadlineDate.Date)
                    state = PublishedDocumentRecipientState.AwaitingSignatureDeadlinePassed;
                else if (DateTime.Now.Date >= warningDate.Date)
                    state = PublishedDocumentRecipientState.AwaitingSignatureWarningDateReached;

                return state;
            }
        }

        /// <summary>
        /// Signed has a case of its own; any state without a case falls to the default,
        /// "Awaiting signature".
        /// </summary>
        public string StatusLabel
        {
            get
            {
                // Each read evaluates Status again, so the label follows the clock in the same way
                // Status does.
                switch (Status)
                {
                    case PublishedDocumentRecipientState.AwaitingSignature:
                        return "Awaiting signature";
                    case PublishedDocumentRecipientState.AwaitingSignatureWarningDateReached:
                        return "Awaiting signature warning date reached";
                    case PublishedDocumentRecipientState.AwaitingSignatureDeadlinePassed:
                        return "Awaiting signature deadline passed";
                    case PublishedDocumentRecipientState.Signed:
                        return "Signed";
                    default:
                        return "Awaiting signature";
                }
            }
        }

        /// <summary>
        /// Time from first opening to signing, for example opened at 09:00 and signed at 09:45
        /// gives a 45 minute span. A signature with no recorded opening shows as "00:00:00" and an
        /// unsigned one as "N/A".
        /// </summary>
        public string SignedAfter
        {
            get
            {
                if (signatureDate.HasValue)
                { 
                    // Subtract gives a negative span when the signature date is earlier than the
                    // opening date, and that span is passed to ToFormattedString as it is.
                    if(firstOpened.HasValue) 
                        return signatureDate.Value.Subtract(firstOpened.Value).ToFormattedString();
                    else
                        return "00:00:00";
                }
                else
                   return "N/A";
            }
        }

        /// <summary>
        /// Plain list with no change notification. QuestionStatusLabel reads its Count, so it
        /// relies on the list not being null, which is how the constructor leaves it.
        /// </summary>
        private List<DocumentAnswer> documentAnswerCollection;

        public List<DocumentAnswer> DocumentAnswerCollection
        {
            get { return documentAnswerCollection; }
            set { documentAnswerCollection = value; }
        }

        /// <summary>
        /// This document Id is separate from PublishedDocumentId; Save, LoadFromReader and Clone do
        /// not touch it.
        /// </summary>
        private long documentId;

        public long DocumentId
        {
            get { return documentId; }
            set
            {
                if (OnPropertyChanging(documentId, value))
                {
                    documentId = value;
                    OnValidateProperty("DocumentId");
                    OnPropertyChanged("DocumentId");
                }
            }
        }

        private string documentTitle;

        public string DocumentTitle
        {
            get { return documentTitle; }
            set
            {
                if (OnPropertyChanging(documentTitle, value))
                {
                    documentTitle = value;
                    OnValidateProperty("DocumentTitle");
                    OnPropertyChanged("DocumentTitle");
                }
            }
        }

        private string documentVersion;

        public string DocumentVersion
        {
            get { return documentVersion; }
            set
            {
                if (OnPropertyChanging(documentVersion, value))
                {
                    documentVersion = value;
                    OnValidateProperty("DocumentVersion");
                    OnPropertyChanged("DocumentVersion");
                }
            }
        }

        private SupportedDocumentTypeEnum documentType;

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

        private string declaration;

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

        /// <summary>
        /// Not serialised; set from outside once the answers are marked, and it raises the label
        /// and colour notifications that depend on it.
        /// </summary>
        private bool questionValid;
        /// <summary>
        /// XmlIgnore keeps this flag out of XmlSerializer output, so a serialised and rebuilt
        /// recipient starts with it false. The setter has no change gate and raises its three
        /// notifications on every assignment, even when the value does not change.
        /// </summary>
        [XmlIgnore]
        public bool QuestionValid
        {
            get { return questionValid; }
            set
            {
                questionValid = value;
                OnPropertyChanged("QuestionValid");
                OnPropertyChanged("QuestionStatusLabel");
                OnPropertyChanged("QuestionStatusColor");
            }
        }
        /// <summary>
        /// Derived text, kept out of XML for the same reason as QuestionValid.
        /// </summary>
        [XmlIgnore]
        public string QuestionStatusLabel
        {
            get
            {
                // An empty answer list means there was no question, so no verdict is shown.
                if (documentAnswerCollection.Count == 0)
                    return "";

                // When answers exist, the verdict comes only from the externally set flag; the
                // answers themselves are not checked here.
                return questionValid ? "Correct" : "Incorrect";
            }
        }

        /// <summary>
        /// Strings start empty rather than null so Save can bind them straight to columns, and the
        /// answer list exists so QuestionStatusLabel can read its count.
        /// </summary>
        public PublishedDocumentRecipient()
        {
            documentGuid = "";
            documentRecipientGuid = "";
            signature = "";
            // A fresh GeoPoint rather than null, so SignatureLocation can be read at once. Save
            // still checks HasValue before it writes coordinates.
            signatureLocation = new GeoPoint();
            firstOpened = null;
            publishedBy = "";
            documentAnswerCollection = new List<DocumentAnswer>();
            documentTitle = "";
            documentVersion = "";
            declaration = "";
        }

        /// <summary>
        /// Only null or an empty string counts as unsigned; whitespace text counts as a signature.
        /// This can disagree with Status, which looks at SignatureDate.
        /// </summary>
        public bool HasSignature
        {
            get
            {
                if (string.IsNullOrEmpty(signature))
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Copies only the recipient and base fields. The answer list, the document details and
        /// QuestionValid are left at their defaults, and the GeoPoint reference is shared with the
        /// original.
        /// </summary>
        public PublishedDocumentRecipient Clone()
        {
            // The lower-case names in the initializer assign the private fields directly, so none
            // of this class's setters, validation or notifications run for them. Transaction is
            // not copied, so a clone saves outside any transaction until one is set on it.
            return new PublishedDocumentRecipient
            {
                ActionPerformedByUserId = ActionPerformedByUserId,
                Active = Active,
                availableDate = availableDate,
                CompanyId = CompanyId,
                CannotBeDeletedKey = CannotBeDeletedKey,
                DateTimeCreated = DateTimeCreated,
                DateTimeUpdated = DateTimeUpdated,
                deadlineDate = deadlineDate,
                documentGuid = documentGuid,
                documentRecipientGuid = documentRecipientGuid,
                firstOpened = firstOpened,
                Id = Id,
                LocaleId = LocaleId,
                publishedBy = publishedBy,
                publishedDocumentId = publishedDocumentId,
                publishedOn = publishedOn,
                signature = signature,
                signatureDate = signatureDate,
                signatureLocation = signatureLocation,
                staffId = staffId,
                staffName = staffName,
                warningDate = warningDate
            };
        }

        /// <summary>
        /// Save is a delete followed by an insert under the same Id and transaction. A failing
        /// insert inside a transaction can be rolled back, but without one the row is already gone.
        /// </summary>
        public override void Save()
        {
            // The delete runs first and matches by Id. If no row exists yet it removes nothing and
            // the insert still follows, so one Save call serves both new and existing records.
            Delete();

            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The column list matches InsertSql, with a named parameter for each column in the
                // same order.
                command.CommandText = "INSERT INTO STP_PublishedDocumentRecipients (Id, CompanyId, PublishedDocumentId, DocumentGuid, DocumentRecipientGuid, StaffId, SignatureDate, Signature, Latitude, Longitude, AvailableDate, WarningDate, DeadlineDate, FirstOpened, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @CompanyId, @PublishedDocumentId, @DocumentGuid, @DocumentRecipientGuid, @StaffId, @SignatureDate, @Signature, @Latitude, @Longitude, @AvailableDate, @WarningDate, @DeadlineDate, @FirstOpened, @DateTimeCreated, @DateTimeUpdated);";

                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentId", SqlDbType.BigInt).Value = publishedDocumentId;
                // Both GUID parameters are 50-character VarChar, the same width as their table
                // columns.
                DatabaseCommand.Add(command.Parameters, "@DocumentGuid", SqlDbType.VarChar, 50).Value = DocumentGuid;
                DatabaseCommand.Add(command.Parameters, "@DocumentRecipientGuid", SqlDbType.VarChar, 50).Value = DocumentRecipientGuid;
                DatabaseCommand.Add(command.Parameters, "@StaffId", SqlDbType.BigInt).Value = StaffId;
                // The nullable SignatureDate goes through Parameters.AssignParameterFromValue, and
                // FirstOpened does the same further down.
                DatabaseCommand.Add(command.Parameters, "@SignatureDate", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(SignatureDate);
                DatabaseCommand.Add(command.Parameters, "@Signature", SqlDbType.NVarChar, 4000).Value = Signature;

                // A missing or empty location is stored as database nulls in both columns, never
                // as 0,0.
                if (signatureLocation != null && signatureLocation.HasValue)
                {
                    // Coordinates are written as doubles only when a real point is present; the
                    // else branch keeps both columns null together.
                    DatabaseCommand.Add(command.Parameters, "@Latitude", SqlDbType.Float).Value = signatureLocation.Lat;
                    DatabaseCommand.Add(command.Parameters, "@Longitude", SqlDbType.Float).Value = signatureLocation.Long;
                }
                else
                {
                    DatabaseCommand.Add(command.Parameters, "@Latitude", SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
                    DatabaseCommand.Add(command.Parameters, "@Longitude", SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
                }

                // The schedule dates are not nullable, so they are written directly with no null
                // handling.
                DatabaseCommand.Add(command.Parameters, "@AvailableDate", SqlDbType.DateTime).Value = AvailableDate;
                DatabaseCommand.Add(command.Parameters, "@WarningDate", SqlDbType.DateTime).Value = WarningDate;
                DatabaseCommand.Add(command.Parameters, "@DeadlineDate", SqlDbType.DateTime).Value = DeadlineDate;
                DatabaseCommand.Add(command.Parameters, "@FirstOpened", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(firstOpened);
                // DateTimeCreated and DateTimeUpdated are nullable, so they go through the
                // factory's null value when unset.
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated.HasValue ? DateTimeCreated : DependencyService.Get<IDbFactory>().NullValue();
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated.HasValue ? DateTimeUpdated : DependencyService.Get<IDbFactory>().NullValue();

                // This uses the same Transaction as the Delete call at the start of Save, so when
                // one is set, both statements commit or roll back together.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Builds insert SQL from an XML element. The keys name the element fields and their target
        /// types, and they must stay in the same order as the columns in InsertSql.
        /// </summary>
        public static string GenerateInsert(XElement publishedDocument)
        {
            // Each key names a value in the element and the type it is read as. The two
            // SignatureLocation keys supply the Latitude and Longitude columns, and the DateTime?
            // entries match the date columns the table allows to be null.
            return SqlHelper.GenerateInsert(publishedDocument, new Dictionary<object, Type>
            {
                { "Id", typeof (long) },
                { "CompanyId", typeof (int) },
                { "PublishedDocumentId", typeof (long) },
                { "DocumentGuid", typeof (string) },
                { "DocumentRecipientGuid", typeof (string) },
                { "StaffId", typeof (long) },
                { "SignatureDate", typeof (DateTime?) },
                { "Signature", typeof (string) },
                { "SignatureLocation.Lat", typeof (double) },
                { "SignatureLocation.Long", typeof (double) },
                { "AvailableDate", typeof (DateTime) },
                { "WarningDate", typeof (DateTime) },
                { "DeadlineDate", typeof (DateTime) },
                { "FirstOpened", typeof (DateTime?) },
                { "DateTimeCreated", typeof (DateTime?) },
                { "DateTimeUpdated", typeof (DateTime?) }
            });
        }

        /// <summary>
        /// Deletes this object's own row by Id within its Transaction. Save calls it, and an Id
        /// with no row leaves the table unchanged.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [STP_PublishedDocumentRecipients] WHERE Id = @Id";

                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Used when only the Id is known. A null transaction, the default, is passed through to
        /// ExecuteNonQuery as it is.
        /// </summary>
        public static void Delete(long id, IDbTransaction transaction = null)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [STP_PublishedDocumentRecipients] WHERE Id = @Id";

                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = id;

                DatabaseCommand.ExecuteNonQuery(command, transaction);
            }
        }

        /// <summary>
        /// The signature column width is filled in with int.MaxValue, so the signature text is
        /// effectively unbounded in this table, unlike the 4000 width given to the Save parameter.
        /// </summary>
        public static string CreateTableCommand()
        {
            // Nullability here matches what Save writes: SignatureDate, Signature, the
            // coordinates, FirstOpened and both timestamps may be null, and every other column
            // must be supplied. The only format placeholder is the Signature width.
            return string.Format("CREATE TABLE [STP_PublishedDocumentRecipients]( " +
                                         "[Id] [bigint] IDENTITY(1, 1) NOT NULL, " +
                                         // Company Id
                                         "[CompanyId] [int] NOT NULL, " +
                                         // Document Id
                                         "[PublishedDocumentId] [bigint] NOT NULL, " +
                                         // Document Guid
                                         "[DocumentGuid] [VARCHAR](50) NOT NULL, " +
                                         // Document Recipient Guid
                                         "[DocumentRecipientGuid] [VARCHAR](50) NOT NULL, " +
                                         // Staff Id
                                         "[StaffId] [BIGINT] NOT NULL, " +
                                         // Signature Recorded
                                         "[SignatureDate] [DATETIME] NULL, " +
                                         // Recipient Signature
                                         "[Signature] [VARCHAR]({0}) NULL, " +
                                         // Latitude
                                         "[Latitude] [FLOAT] NULL, " +
                                         // Longitude
                                         "[Longitude] [FLOAT] NULL, " +
                                         // Available From
                                         "[AvailableDate] [DATETIME] NOT NULL, " +
                                         // Warnings On
                                         "[WarningDate] [DATETIME] NOT NULL, " +
                                         // Deadline
                                         "[DeadlineDate] [DATETIME] NOT NULL, " +
                                         // FirstOpened
                                         "[FirstOpened] [DATETIME] NULL," +
                            // DateCreated
                            "[DateTimeCreated] [DATETIME] NULL, " +
                            // DateModified
                            "[DateTimeUpdated] [DATETIME] NULL" +
                                         ");",
                                         int.MaxValue
                                         );
        }

        /// <summary>
        /// Recipient lookups filter on DocumentGuid, which this index serves.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_STP_PublishedDocumentRecipients_DocumentGuid] ON [STP_PublishedDocumentRecipients] ([DocumentGuid] ASC);"
                ;
        }

        /// <summary>
        /// Removes every row for every company with no filter, and leaves the table and its index
        /// in place.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM STP_PublishedDocumentRecipients;";
        }

        /// <summary>
        /// Columns are read by name, and this class's fields are assigned directly, so no change
        /// notification or validation runs for them. StaffName, PublishedOn, PublishedBy and the
        /// document fields are not in the row, so they keep whatever values they had before.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = reader["Id"].GetValue<Int64>();
            CompanyId = reader["CompanyId"].GetValue<Int32>();
            publishedDocumentId = reader["PublishedDocumentId"].GetValue<Int64>();
            documentGuid = reader["DocumentGuid"].GetValue<String>();
            documentRecipientGuid = reader["DocumentRecipientGuid"].GetValue<String>();
            staffId = reader["StaffId"].GetValue<Int64>();
            signatureDate = reader["SignatureDate"].GetValue<DateTime?>();
            signature = reader["Signature"].GetValue<String>();
            // Null columns read back as 0. A point with either coordinate equal to zero is treated
            // as no location, so a real point on the equator or the prime meridian loads as
            // GeoPoint.Null.
            var lat = reader["Latitude"].GetValue<Double>();
            var lng = reader["Longitude"].GetValue<Double>();
            if (lat != 0.0D && lng != 0.0D)
                signatureLocation = new GeoPoint { Lat = lat, Long = lng };
            else
                signatureLocation = GeoPoint.Null;
            // Read as non-nullable DateTime, matching the NOT NULL schedule columns.
            availableDate = reader["AvailableDate"].GetValue<DateTime>();
            warningDate = reader["WarningDate"].GetValue<DateTime>();
            deadlineDate = reader["DeadlineDate"].GetValue<DateTime>();
            // FirstOpened and both timestamps are read as DateTime?, so null columns come back as
            // no value rather than a date.
            firstOpened = reader["FirstOpened"].GetValue<DateTime?>();
            DateTimeCreated = reader["DateTimeCreated"].GetValue<DateTime?>();
            DateTimeUpdated = reader["DateTimeUpdated"].GetValue<DateTime?>();
        }
    }
}
