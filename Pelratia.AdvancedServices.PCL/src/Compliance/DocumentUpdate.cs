/*
 * Carries one signed response for a document, publish and recipient: the IDs, the signature text,
 * its time and optional location, and the answers collection. Save stores it in the DocumentUpdate
 * table. It first deletes any row with the same DocumentId, PublishedDocumentId and
 * PublishedDocumentRecipientId, then inserts, and reads the new row id back with SQLite's
 * last_insert_rowid. LoadFromReader reverses this, turning the stored latitude and longitude back
 * into a GeoPoint. DocumentAnswers is held in memory only; neither Save nor LoadFromReader touches
 * it.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using System;
using System.Data;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Compliance
{
    /// <summary>
    /// Payload from device back to the web for a SINGLE document/publish/recipient. Includes
    /// some meta data as well as a list of questions returned (DocumentAnswers).
    /// </summary>
    public class DocumentUpdate : CompanyDataObject
    {
        #region Properties

        /// <summary>
        /// Save writes this as a VARCHAR(50) parameter, and the table declares the column NOT NULL.
        /// </summary>
        private string documentGuid;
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

        private long staffId;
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

        private long publishedDocumentId;
        public long PublishedDocumentId
        {
            get { return publishedDocumentId; }
            set
            {
                if (OnPropertyChanging(publishedDocumentId, value))
                {
                    publishedDocumentId = value;
                    OnValidateProperty("PublishedDocumentId");
                    OnPropertyChanged("PublishedDocumentId");
                }
            }
        }

        private long publishedDocumentRecipientId;
        public long PublishedDocumentRecipientId
        {
            get { return publishedDocumentRecipientId; }
            set
            {
                if (OnPropertyChanging(publishedDocumentRecipientId, value))
                {
                    publishedDocumentRecipientId = value;
                    OnValidateProperty("PublishedDocumentRecipientId");
                    OnPropertyChanged("PublishedDocumentRecipientId");
                }
            }
        }

        /// <summary>
        /// The setter also raises a change for HasSignature, since that property is computed from
        /// this field.
        /// </summary>
        private string signature;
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
                    OnPropertyChanged("HasSignature");
                }
            }
        }

        /// <summary>
        /// This is not nullable and Save writes it as it stands, so an unset value is saved as
        /// DateTime's default.
        /// </summary>
        private DateTime signatureDate;
        public DateTime SignatureDate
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

        /// <summary>
        /// May be null or a GeoPoint without a value; in either case Save writes database nulls for
        /// both coordinates.
        /// </summary>
        private GeoPoint signatureLocation;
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
        /// Starts as an empty collection, so callers can add answers straight away.
        /// </summary>
        private DocumentAnswerCollection documentAnswers = new DocumentAnswerCollection();
        public DocumentAnswerCollection DocumentAnswers
        {
            get { return documentAnswers; }
            set
            {
                if (OnPropertyChanging(documentAnswers, value))
                {
                    documentAnswers = value;
                    OnValidateProperty("DocumentAnswers");
                    OnPropertyChanged("DocumentAnswers");
                }
            }
        }

        #endregion

        #region Sql

        /// <summary>
        /// Save writes out this same column list in full in its own command text, so a column
        /// change has to be made in both places.
        /// </summary>
        public const string InsertSql = "INSERT INTO DocumentUpdate (CompanyId, DocumentGuid, StaffId, DocumentId, PublishedDocumentId, PublishedDocumentRecipientId, Signature, SignatureDate, Latitude, Longitude, DateTimeCreated, DateTimeUpdated ) VALUES ";

        #endregion

        #region Constructors

        /// <summary>
        /// Both timestamps start at the local current time, so a new update is saved with non-null
        /// dates unless they are cleared.
        /// </summary>
        public DocumentUpdate()
        {
            DateTimeCreated = DateTime.Now;
            DateTimeUpdated = DateTime.Now;
        }

        #endregion

        /// <summary>
        /// Returns false for null or empty signature text, and true otherwise.
        /// </summary>
        public bool HasSignature
        {
            get
            {
                if (String.IsNullOrEmpty(signature))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Deletes any earlier row for the same document, publish and recipient, then inserts, so
        /// this method leaves at most one row for each such triple. Id is not sent; it is taken
        /// from the scalar result afterwards.
        /// </summary>
        public override void Save()
        {
            Delete();

            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The trailing SELECT last_insert_rowid() makes ExecuteScalar return the id SQLite
                // gave the inserted row. That id is the Id column, because Id is declared INTEGER
                // PRIMARY KEY.
                command.CommandText = "INSERT INTO DocumentUpdate (CompanyId, DocumentGuid, StaffId, DocumentId, PublishedDocumentId, PublishedDocumentRecipientId, Signature, SignatureDate, Latitude, Longitude, DateTimeCreated, DateTimeUpdated ) VALUES (@CompanyId, @DocumentGuid, @StaffId, @DocumentId, @PublishedDocumentId, @PublishedDocumentRecipientId, @Signature, @SignatureDate, @Latitude, @Longitude, @DateTimeCreated, @DateTimeUpdated); SELECT last_insert_rowid();";

                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@DocumentGuid", SqlDbType.VarChar, 50).Value = documentGuid;
                DatabaseCommand.Add(command.Parameters, "@StaffId", SqlDbType.BigInt).Value = staffId;
                DatabaseCommand.Add(command.Parameters, "@DocumentId", SqlDbType.BigInt).Value = documentId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentId", SqlDbType.BigInt).Value = publishedDocumentId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentRecipientId", SqlDbType.BigInt).Value = publishedDocumentRecipientId;
                DatabaseCommand.Add(command.Parameters, "@Signature", SqlDbType.NVarChar, 4000).Value = Signature;
                DatabaseCommand.Add(command.Parameters, "@SignatureDate", SqlDbType.DateTime).Value = signatureDate;
                // Latitude and longitude are written together: both real values when the point has
                // a value, otherwise both database nulls.
                if (signatureLocation != null && signatureLocation.HasValue)
                {
                    DatabaseCommand.Add(command.Parameters, "@Latitude", SqlDbType.Float).Value = signatureLocation.Lat;
                    DatabaseCommand.Add(command.Parameters, "@Longitude", SqlDbType.Float).Value = signatureLocation.Long;
                }
                else
                {
                    DatabaseCommand.Add(command.Parameters, "@Latitude", SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
                    DatabaseCommand.Add(command.Parameters, "@Longitude", SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
                }
                // Null timestamps become the database null value from the IDbFactory found through
                // the Xamarin.Forms DependencyService.
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated == null ? DependencyService.Get<IDbFactory>().NullValue() : DateTimeCreated;
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated == null ? DependencyService.Get<IDbFactory>().NullValue() : DateTimeUpdated;
                // Overwrites Id with the new row id, so any Id held before Save is replaced.
                Id = DataField.GetValue<Int64>(DatabaseCommand.ExecuteScalar(command, Transaction));
            }
        }


        /// <summary>
        /// Matches on the three IDs rather than on Id, so it removes every row for that document,
        /// publish and recipient, whatever its Id, CompanyId or StaffId.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [DocumentUpdate] WHERE DocumentId = @DocumentId AND PublishedDocumentId = @PublishedDocumentId AND PublishedDocumentRecipientId = @PublishedDocumentRecipientId;";
                DatabaseCommand.Add(command.Parameters, "@DocumentId", SqlDbType.BigInt).Value = documentId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentId", SqlDbType.BigInt).Value = publishedDocumentId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentRecipientId", SqlDbType.BigInt).Value = publishedDocumentRecipientId;
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Id is INTEGER PRIMARY KEY, which SQLite uses as the row id that Save reads back.
        /// Signature and SignatureDate are NOT NULL, while both coordinates may be null.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE [DocumentUpdate]( "
                    + "[Id] [INTEGER] PRIMARY KEY NOT NULL, "
                    + "[CompanyId] [INT] NOT NULL, "
                    + "[DocumentGuid] [VARCHAR](50) NOT NULL, "
                    + "[StaffId] [BIGINT] NOT NULL, "
                    + "[DocumentId] [BIGINT] NOT NULL, "
                    + "[PublishedDocumentId] [BIGINT] NOT NULL, "
                    + "[PublishedDocumentRecipientId] [BIGINT] NOT NULL, "
                    + "[Signature] [NVARCHAR](4000) NOT NULL, "
                    + "[SignatureDate] [DATETIME] NOT NULL, "
                    + "[Latitude] [FLOAT] NULL, "
                    + "[Longitude] [FLOAT] NULL, "
                    + "[DateTimeCreated] [DATETIME] NULL, "
                    + "[DateTimeUpdated] [DATETIME] NULL);";
        }

        /// <summary>
        /// The index columns follow the WHERE clause in Delete, which runs on every Save.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_DocumentUpdate_DocumentId_PublishedDocumentId_PublishedDocumentRecipientId] ON [DocumentUpdate] ([DocumentId] ASC, [PublishedDocumentId] ASC, [PublishedDocumentRecipientId] ASC);";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM DocumentUpdate;";
        }

        /// <summary>
        /// Most values go straight to the backing fields, so their setters' validation and
        /// notifications do not run; DocumentAnswers is left unchanged.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<Int64>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            documentGuid = DataField.GetValue<string>(reader["DocumentGuid"]);
            staffId = DataField.GetValue<Int64>(reader["StaffId"]);
            documentId = DataField.GetValue<Int64>(reader["DocumentId"]);
            publishedDocumentId = DataField.GetValue<Int64>(reader["PublishedDocumentId"]);
            publishedDocumentRecipientId = DataField.GetValue<Int64>(reader["PublishedDocumentRecipientId"]);
            signature = DataField.GetValue<string>(reader["Signature"]);
            signatureDate = DataField.GetValue<DateTime>(reader["SignatureDate"]);
            double lat = DataField.GetValue<double>(reader["Latitude"]);
            double lng = DataField.GetValue<double>(reader["Longitude"]);
            // A location counts as present only when both coordinates are non-zero; for example,
            // latitude 51.5 with longitude 0 is read back as GeoPoint.Null.
            if (lat != 0 && lng != 0)
            {
                signatureLocation = new GeoPoint
                {
                    Lat = lat,
                    Long = lng
                };
            }
            else
            {
                signatureLocation = GeoPoint.Null;
            }
            DateTimeCreated = DataField.GetValue<DateTime?>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime?>(reader["DateTimeUpdated"]);
        }
    }
}
