/*
 * Maps one row of STP_PublishedDocuments to an object holding a document GUID, the numeric id of
 * the publisher, the publish time and the EmailOnSignature text. Property setters send each change
 * through the base class's changing, validate and changed hooks. Clone and LoadFromReader write
 * fields directly instead. Save replaces the row by deleting it by Id and then inserting all eight
 * columns, both on the object's Transaction. Static helpers return the table, index and
 * clear-table SQL for the same table.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Xml.Linq;

using Xamarin.Forms;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Compliance
{
	public class PublishedDocument : CompanyDataObject
	{
		#region Private Variables

		string documentGuid;
		long publishedBy;
		DateTime publishedOn;
		string emailOnSignature;
		#endregion

		#region Public Attributes

		/// <summary>
		/// Ends at VALUES with no value list, and its column order matches the INSERT in Save and
		/// the key order of the type map in GenerateInsert.
		/// </summary>
		public const string InsertSql = "INSERT INTO STP_PublishedDocuments (Id, CompanyId, DocumentGuid, PublishedBy, PublishedOn, EmailOnSignature, DateTimeCreated, DateTimeUpdated) VALUES ";

		#region Properties

		public String DocumentGuid
		{
			get
			{
				return documentGuid;
			}
			set
			{
				// The base-class check decides whether the new value is taken; if it refuses, the
				// field stays as it is and neither hook runs. Assignment comes before both calls,
				// so anything they read through the property sees the new value; the other setters
				// follow the same order.
				if (OnPropertyChanging(documentGuid, value))
				{
					documentGuid = value;
					OnValidateProperty("DocumentGuid");
					OnPropertyChanged("DocumentGuid");
				}
			}
		}
		public Int64 PublishedBy
		{
			get
			{
				return publishedBy;
			}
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
		public DateTime PublishedOn
		{
			get
			{
				return publishedOn;
			}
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
		public String EmailOnSignature
		{
			get
			{
				return emailOnSignature;
			}
			set
			{
				if (OnPropertyChanging(emailOnSignature, value))
				{
					emailOnSignature = value;
					OnValidateProperty("EmailOnSignature");
					OnPropertyChanged("EmailOnSignature");
				}
			}
		}
		PublishedDocumentRecipientCollection publishedDocumentRecipients = new PublishedDocumentRecipientCollection();

		#endregion
		#endregion

		#region Constructors

		public PublishedDocument()
		{
			// An empty string keeps the NOT NULL DocumentGuid column satisfied for an instance
			// whose GUID is never assigned.
			documentGuid = "";
			publishedOn = DateTime.UtcNow;
		}

		public PublishedDocumentRecipientCollection PublishedDocumentRecipients
		{
			get
			{
				return publishedDocumentRecipients;
			}
			set
			{
				if (OnPropertyChanging(publishedDocumentRecipients, value))
				{
					publishedDocumentRecipients = value;
					OnValidateProperty("PublishedDocumentRecipients");
					OnPropertyChanged("PublishedDocumentRecipients");
				}
			}
		}

		#endregion

		#region Public Methods

		public PublishedDocument Clone()
		{
			// Fields are set directly, so building the clone raises no change or validation hooks,
			// and the constructor's defaults are overwritten.
			PublishedDocument clone = new PublishedDocument
			{
				ActionPerformedByUserId = this.ActionPerformedByUserId,
				Active = this.Active,
				CannotBeDeletedKey = this.CannotBeDeletedKey,
				CompanyId = this.CompanyId,
				DateTimeCreated = this.DateTimeCreated,
				DateTimeUpdated = this.DateTimeUpdated,
				documentGuid = this.documentGuid,
				emailOnSignature = this.emailOnSignature,
				Id = this.Id,
				LocaleId = this.LocaleId,
				publishedBy = this.publishedBy,
				publishedOn = this.publishedOn
			};

			// Recipients are cloned one by one into the clone's own fresh collection, so adding to
			// or removing from the copy's list leaves this object's list unchanged.
			foreach (PublishedDocumentRecipient item in publishedDocumentRecipients)
			{
				clone.publishedDocumentRecipients.Add(item.Clone());
			}

			return clone;
		}

		public override void Save()
		{
			// Deleting by Id first, on the same Transaction, turns the insert into a replace, so
			// saving an object that is already stored leaves one row with that Id, not two. Only
			// this table is written here, not the recipients.
			Delete();

			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "INSERT INTO STP_PublishedDocuments (Id, CompanyId, DocumentGuid, PublishedBy, PublishedOn, EmailOnSignature, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @CompanyId, @DocumentGuid, @PublishedBy, @PublishedOn, @EmailOnSignature, @DateTimeCreated, @DateTimeUpdated);";

				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add(command.Parameters, "@DocumentGuid", SqlDbType.VarChar, 50).Value = documentGuid;
				DatabaseCommand.Add(command.Parameters, "@PublishedBy", SqlDbType.BigInt).Value = publishedBy;
				DatabaseCommand.Add(command.Parameters, "@PublishedOn", SqlDbType.DateTime).Value = publishedOn;
				// The column is NOT NULL, but this field has no default in the constructor. An
				// instance whose EmailOnSignature was never assigned is written as an empty
				// string.
				DatabaseCommand.Add(command.Parameters, "@EmailOnSignature", SqlDbType.NVarChar, 255).Value = emailOnSignature ?? "";
				// The (object) cast gives both branches of the conditional one type. A missing
				// timestamp is written as the null value from the registered IDbFactory, which the
				// nullable column accepts.
				DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated.HasValue ? (object)DateTimeCreated : DependencyService.Get<IDbFactory>().NullValue();
				DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated.HasValue ? (object)DateTimeUpdated : DependencyService.Get<IDbFactory>().NullValue();

				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		public static string GenerateInsert(XElement publishedDocument)
		{
			// The two nullable timestamps are typed DateTime? to match their NULL columns in
			// CreateTableCommand.
			return SqlHelper.GenerateInsert(publishedDocument, new System.Collections.Generic.Dictionary<object, Type>{
				{ "Id", typeof(Int64) },
				{ "CompanyId", typeof(Int32) },
				{ "DocumentGuid", typeof (string) },
				{ "PublishedBy", typeof(Int64) },
				{ "PublishedOn", typeof(DateTime) },
				{ "EmailOnSignature", typeof (string) },
				{ "DateTimeCreated", typeof(DateTime?) },
				{ "DateTimeUpdated", typeof(DateTime?) }
			});
		}

		public void Delete()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Matches on Id only, with no CompanyId condition.
				command.CommandText = "DELETE FROM [STP_PublishedDocuments] WHERE Id = @Id";

				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;

				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		public static string CreateTableCommand()
		{
			// Sizes match the parameters in Save: VARCHAR(50) for DocumentGuid and NVARCHAR(255)
			// for EmailOnSignature. Only the two timestamps allow NULL.
			return "CREATE TABLE [STP_PublishedDocuments]( " +
				"[Id] [BIGINT] IDENTITY(1, 1) NOT NULL, " +
				"[CompanyId] [INT] NOT NULL, " +
				"[DocumentGuid] [VARCHAR](50) NOT NULL, " +
				"[PublishedBy] [BIGINT] NOT NULL, " +
				"[PublishedOn] [DATETIME] NOT NULL, " +
				"[EmailOnSignature] [NVARCHAR](255) NOT NULL, " +
				"[DateTimeCreated] [DATETIME] NULL, " +
				"[DateTimeUpdated] [DATETIME] NULL);";
		}

		public static string CreateTableIndexesCommand()
		{
			return "CREATE INDEX [IX_STP_PublishedDocuments_CompanyId] ON [STP_PublishedDocuments] ([CompanyId] ASC);";
		}

		public static string ClearTableCommand()
		{
			// Removes every row for every company, whereas Delete removes one Id.
			return "DELETE FROM STP_PublishedDocuments;";
		}

		public override void LoadFromReader(IDataReader reader)
		{
			// Assigning fields directly means loading a row raises no change notifications or
			// validation.
			Id = DataField.GetValue<Int64>(reader["Id"]);
			CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
			documentGuid = DataField.GetValue<string>(reader["DocumentGuid"]);
			publishedBy = DataField.GetValue<Int64>(reader["PublishedBy"]);
			publishedOn = DataField.GetValue<DateTime>(reader["PublishedOn"]);
			emailOnSignature = DataField.GetValue<string>(reader["EmailOnSignature"]);
			DateTimeCreated = DataField.GetValue<DateTime?>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime?>(reader["DateTimeUpdated"]);
		}

		/// <summary>
		/// Does nothing, so recipients are not read from the database and a freshly built object
		/// keeps its empty collection.
		/// </summary>
		public override void LoadChildObjects()
		{

		}

		#endregion
	}
}
