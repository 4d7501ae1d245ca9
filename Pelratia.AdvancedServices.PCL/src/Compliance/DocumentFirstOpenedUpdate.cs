/*
 * Records when a staff member first opened a published document for a given recipient, in the
 * local DocumentFirstOpenedUpdate table. Save first deletes any row with the same DocumentId,
 * PublishedDocumentId and PublishedDocumentRecipientId and then inserts the current values, so
 * saving through it leaves one row for that triple. Afterwards Id holds the new row id. The static
 * methods return the SQL that creates the table and its index, or that empties it. LoadFromReader
 * maps a result row back onto an instance.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Compliance
{
    public class DocumentFirstOpenedUpdate : CompanyDataObject
    {
        /// <summary>
        /// Kept as text; the column is VARCHAR(50) NOT NULL, and Save binds it as VarChar of length
        /// 50.
        /// </summary>
        string documentGuid;

        long staffId;

        long documentId;

        long publishedDocumentId;

        long publishedDocumentRecipientId;

        /// <summary>
        /// Time of the first open, written to a DATETIME column that, unlike the created and
        /// updated stamps, does not allow null.
        /// </summary>
        DateTime firstOpened;

        /// <summary>
        /// Statement prefix that stops at VALUES, so the value tuples must be appended to it; its
        /// column list is the same as the one Save uses, without Id.
        /// </summary>
        public const string InsertSql = "INSERT INTO DocumentFirstOpenedUpdate (CompanyId, DocumentGuid, StaffId, DocumentId, PublishedDocumentId, PublishedDocumentRecipientId, FirstOpened, DateTimeCreated, DateTimeUpdated ) VALUES ";

        public string DocumentGuid
        {
            get
            {
                return documentGuid;
            }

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

        public long StaffId
        {
            get
            {
                return staffId;
            }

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

        public long DocumentId
        {
            get
            {
                return documentId;
            }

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

        public long PublishedDocumentId
        {
            get
            {
                return publishedDocumentId;
            }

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

        public long PublishedDocumentRecipientId
        {
            get
            {
                return publishedDocumentRecipientId;
            }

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

        public DateTime FirstOpened
        {
            get
            {
                return firstOpened;
            }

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

        public override void Save()
        {
            // Delete runs first so that a repeat save for the same document, published document
            // and recipient replaces the row instead of adding a second one. Delete matches on
            // those three ids and not on Id, so a new instance needs no Id for this.
            Delete();
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "INSERT INTO DocumentFirstOpenedUpdate (CompanyId, DocumentGuid, StaffId, DocumentId, PublishedDocumentId, PublishedDocumentRecipientId, FirstOpened, DateTimeCreated, DateTimeUpdated ) VALUES (@CompanyId, @DocumentGuid, @StaffId, @DocumentId, @PublishedDocumentId, @PublishedDocumentRecipientId, @FirstOpened, @DateTimeCreated, @DateTimeUpdated); SELECT last_insert_rowid();";

                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@DocumentGuid", SqlDbType.VarChar, 50).Value = documentGuid;
                DatabaseCommand.Add(command.Parameters, "@StaffId", SqlDbType.BigInt).Value = staffId;
                DatabaseCommand.Add(command.Parameters, "@DocumentId", SqlDbType.BigInt).Value = documentId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentId", SqlDbType.BigInt).Value = publishedDocumentId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentRecipientId", SqlDbType.BigInt).Value = publishedDocumentRecipientId;
                DatabaseCommand.Add(command.Parameters, "@FirstOpened", SqlDbType.DateTime).Value = firstOpened;
                // When a stamp has no value, the parameter gets whatever NullValue() returns from
                // the IDbFactory registered with Xamarin's DependencyService; these two columns
                // are the only nullable ones in the table.
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated.HasValue ? DateTimeCreated : DependencyService.Get<IDbFactory>().NullValue();
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated.HasValue ? DateTimeUpdated : DependencyService.Get<IDbFactory>().NullValue();
                // Id is taken from the row id the statement selects after the insert;
                // Delete and Save share Transaction, so both run in the same unit when
                // one is set.
                Id = DataField.GetValue<long>(DatabaseCommand.ExecuteScalar(command, Transaction));
            }
        }

        /// <summary>
        /// Removes every row matching this object's three ids, whatever its Id or CompanyId; if
        /// nothing matches, nothing is deleted.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [DocumentFirstOpenedUpdate] WHERE DocumentId = @DocumentId AND PublishedDocumentId = @PublishedDocumentId AND PublishedDocumentRecipientId = @PublishedDocumentRecipientId;";

                DatabaseCommand.Add(command.Parameters, "@DocumentId", SqlDbType.BigInt).Value = documentId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentId", SqlDbType.BigInt).Value = publishedDocumentId;
                DatabaseCommand.Add(command.Parameters, "@PublishedDocumentRecipientId", SqlDbType.BigInt).Value = publishedDocumentRecipientId;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        public static string CreateTableCommand()
        {
            // Id is declared INTEGER PRIMARY KEY, which in SQLite makes it the rowid, so the
            // last_insert_rowid() that Save selects is the new row's Id.
            return "CREATE TABLE [DocumentFirstOpenedUpdate]( [Id] [INTEGER] PRIMARY KEY NOT NULL, [CompanyId] [INT] NOT NULL, [DocumentGuid] [VARCHAR](50) NOT NULL, [StaffId] [BIGINT] NOT NULL, [DocumentId] [BIGINT] NOT NULL, [PublishedDocumentId] [BIGINT] NOT NULL, [PublishedDocumentRecipientId] [BIGINT] NOT NULL, [FirstOpened] [DATETIME] NOT NULL, [DateTimeCreated] [DATETIME] NULL, [DateTimeUpdated] [DATETIME] NULL);";
        }

        public static string CreateTableIndexesCommand()
        {
            // The index covers the same three columns, in the same order, that Delete filters on.
            return "CREATE INDEX [IX_DocumentFirstOpenedUpdate_DocumentId_PublishedDocumentId_PublishedDocumentRecipientId] ON [DocumentFirstOpenedUpdate] ([DocumentId] ASC, [PublishedDocumentId] ASC, [PublishedDocumentRecipientId] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Empties the table for every company; the table itself stays.
            return "DELETE FROM DocumentFirstOpenedUpdate;";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Base properties such as Id and CompanyId are set through their properties, while
            // this class's own fields are written directly, so their setters' change and
            // validation calls don't run during loading.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            documentGuid = DataField.GetValue<string>(reader["DocumentGuid"]);
            staffId = DataField.GetValue<long>(reader["StaffId"]);
            documentId = DataField.GetValue<long>(reader["DocumentId"]);
            publishedDocumentId = DataField.GetValue<long>(reader["PublishedDocumentId"]);
            publishedDocumentRecipientId = DataField.GetValue<long>(reader["PublishedDocumentRecipientId"]);
            firstOpened = DataField.GetValue<DateTime>(reader["FirstOpened"]);
            DateTimeCreated = DataField.GetValue<DateTime?>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime?>(reader["DateTimeUpdated"]);
        }
    }
}
