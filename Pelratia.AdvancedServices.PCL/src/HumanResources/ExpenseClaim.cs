/*
 * Represents one staff expense claim as a bindable object and stores it in the STP_ExpenseClaims
 * table. Each setter runs OnPropertyChanging, OnValidateProperty and OnPropertyChanged.
 * StateColor, CanBeDeleted and HasAttachments are derived, and only Reload announces them. The
 * description is kept both as an id, which is saved, and as an object resolved lazily from
 * ClientDataCache; the getter keeps the two in step. Save deletes rows with the same ClaimId and
 * then inserts, and LoadFromReader reads back the sixteen columns that CreateTableCommand defines;
 * attachments only feed GetIndexData and are not stored in the table.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using Xamarin.Forms;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Aldanor;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System.Data;
using System.Collections.Generic;
using System.Xml.Linq;
using Index = Pelratia.AdvancedServices.Aldanor.Index;

namespace Pelratia.AdvancedServices.HumanResources
{
	/// <summary>
	/// Client expense claim.
	/// </summary>
	public class ExpenseClaim : CompanyDataObject
	{
		#region Attributes

		/// <summary>
		/// Business key, generated in the constructor. Save and Delete find rows by it rather than
		/// by Id, and GetIndexData puts it first in each index entry.
		/// </summary>
		private string claimId;
		private long staffId;
		private long expenseDescriptionId;
		private DateTime date;
		private double netAmount;
		private double vatAmount;
		/// <summary>
		/// Kept as its own stored value rather than computed on read; OnCalculateAmount sets it
		/// from netAmount plus vatAmount.
		/// </summary>
		private double amount;
		private string accountingCode;

		private PaidBy paidBy;
		private ExpenseStatus status;
		private string rejectionReason;
		private string currencyCode;
		private string note;

		/// <summary>
		/// Created once and never replaced, since the property has no setter; Reload and Clone
		/// refill it in place. It is excluded from XML and not written by Save.
		/// </summary>
		private ObservableCollection<FileInfoDetails> attachmentUploadCollection = new ObservableCollection<FileInfoDetails>();

		private ExpenseDescription expenseDescription;

		#endregion

		#region Properties

		[XmlIgnore]
		public ExpenseDescription ExpenseDescription
		{
			get
			{
				// Looks the description up again when nothing is cached or the cached object's Id
				// no longer matches expenseDescriptionId, for example after ExpenseDescriptionId
				// or LoadFromReader changed the id. FirstOrDefault yields null when the cache has
				// no entry with that id. On an exception the error is logged and the previously
				// held object is returned unchanged.
				if (expenseDescription == null || expenseDescription.Id != expenseDescriptionId)
				{
					try
					{
						expenseDescription = ClientDataCache.ExpenseDescriptions.Where (o => o.Id == expenseDescriptionId).FirstOrDefault ();
					}
					catch (Exception ex)
					{
						ErrorLogger.WriteLog (ex);
					}
				}
				return expenseDescription;
			}

			set
			{
				if (OnPropertyChanging (expenseDescription, value))
				{
					this.expenseDescription = value;
					// The id follows before the change is announced: the getter, read again by
					// bindings on the announcement, looks the description up by this id.
					if (value != null)
						this.expenseDescriptionId = value.Id;
					OnValidateProperty ("ExpenseDescription");
					OnPropertyChanged ("ExpenseDescription");
				}
				// Runs whether or not the change above was accepted, so a held description whose
				// Id differs from the stored id brings the id back in line. A null value leaves
				// expenseDescriptionId as it was.
				if (expenseDescription != null && expenseDescription.Id != this.expenseDescriptionId)
				{
					this.expenseDescriptionId = expenseDescription.Id;
				}
			}
		}

		public string ClaimId {
			get { return claimId; }
			set
			{
				if (OnPropertyChanging (claimId, value))
				{
					this.claimId = value;
					OnValidateProperty ("ClaimId");
					OnPropertyChanged ("ClaimId");
				}
			}
		}

		public long StaffId
		{
			get { return staffId; }
			set
			{
				if (OnPropertyChanging (staffId, value))
				{
					this.staffId = value;
					OnValidateProperty ("StaffId");
					OnPropertyChanged ("StaffId");
				}
			}
		}

		/// <summary>
		/// Setting the id alone leaves the cached ExpenseDescription object in place and raises no
		/// change for ExpenseDescription. The getter notices the mismatch on its next read and
		/// looks the object up again.
		/// </summary>
		public long ExpenseDescriptionId
		{
			get { return expenseDescriptionId; }
			set
			{
				if (OnPropertyChanging (expenseDescriptionId, value))
				{
					this.expenseDescriptionId = value;
					OnValidateProperty ("ExpenseDescriptionId");
					OnPropertyChanged ("ExpenseDescriptionId");
				}
			}
		}

		public DateTime Date
		{
			get { return date; }
			set
			{
				if (OnPropertyChanging (date, value))
				{
					this.date = value;
					OnValidateProperty ("Date");
					OnPropertyChanged ("Date");
				}
			}
		}

		public double NetAmount
		{
			get { return netAmount; }
			set
			{
				if (OnPropertyChanging (netAmount, value))
				{
					this.netAmount = value;
					OnValidateProperty ("NetAmount");
					OnPropertyChanged ("NetAmount");
				}
			}
		}

		public double VatAmount
		{
			get { return vatAmount; }
			set
			{
				if (OnPropertyChanging (vatAmount, value))
				{
					this.vatAmount = value;
					OnValidateProperty ("VatAmount");
					OnPropertyChanged ("VatAmount");
				}
			}
		}

		public double Amount
		{
			get { return amount; }
			set
			{
				if (OnPropertyChanging (amount, value))
				{
					this.amount = value;
					OnValidateProperty ("Amount");
					OnPropertyChanged ("Amount");
				}
			}
		}

		public string AccountingCode
		{
			get { return accountingCode; }
			set
			{
				if (OnPropertyChanging (accountingCode, value))
				{
					this.accountingCode = value;
					OnValidateProperty ("AccountingCode");
					OnPropertyChanged ("AccountingCode");
				}
			}
		}

		/// <summary>
		/// The NetAmount and VatAmount setters do not update Amount, so this must be called after
		/// either changes. For NetAmount 100 and VatAmount 20 it sets Amount to 120 through the
		/// setter, so bindings are notified.
		/// </summary>
		public void OnCalculateAmount()
		{
			Amount = this.netAmount + this.vatAmount;
		}

		public PaidBy PaidBy
		{
			get { return paidBy; }
			set
			{
				if (OnPropertyChanging (paidBy, value))
				{
					this.paidBy = value;
					OnValidateProperty ("PaidBy");
					OnPropertyChanged ("PaidBy");
				}
			}
		}

		public ExpenseStatus Status
		{
			get { return status; }
			set
			{
				if (OnPropertyChanging (status, value))
				{
					this.status = value;
					OnValidateProperty ("Status");
					OnPropertyChanged ("Status");
				}
			}
		}

		public string RejectionReason
		{
			get { return rejectionReason; }
			set
			{
				if (OnPropertyChanging (rejectionReason, value))
				{
					this.rejectionReason = value;
					OnValidateProperty ("RejectionReason");
					OnPropertyChanged ("RejectionReason");
				}
			}
		}

		public string CurrencyCode
		{
			get { return currencyCode; }
			set
			{
				if (OnPropertyChanging (currencyCode, value))
				{
					this.currencyCode = value;
					OnValidateProperty ("CurrencyCode");
					OnPropertyChanged ("CurrencyCode");
				}
			}
		}

		public string Note
		{
			get { return note; }
			set
			{
				if (OnPropertyChanging(note, value))
				{
					this.note = value;
					OnValidateProperty("Note");
					OnPropertyChanged("Note");
				}
			}
		}

		[XmlIgnore]
		public ObservableCollection<FileInfoDetails> AttachmentUploadCollection
		{
			get { return attachmentUploadCollection; }
		}

		/// <summary>
		/// True when at least one attachment is queued. Within this class its change is announced
		/// only by Reload, not when the collection is edited.
		/// </summary>
		public bool HasAttachments
		{
			get
			{
				if (AttachmentUploadCollection.Count > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Builds one Index per attachment in the StaffExpenseCabinet, with four entries in a fixed
		/// order: claim id, company id, the file's Description and the bare file name. For a
		/// FileName of /docs/receipt.jpg the fourth entry is receipt.jpg, while Filename keeps the
		/// full path. With no attachments the serialized list is empty.
		/// </summary>
		public string GetIndexData()
		{
			List<Index> indexList = new List<Index>();
			foreach (var uploadFile in AttachmentUploadCollection)
			{
				Index index = new Index ();
				index.Cabinet = "StaffExpenseCabinet";
				index.EntryCollection.Add (claimId);
				index.EntryCollection.Add (CompanyId.ToString());
				index.EntryCollection.Add (uploadFile.Description);
				index.EntryCollection.Add (Path.GetFileName (uploadFile.FileName));
				index.Filename = uploadFile.FileName;
				indexList.Add (index);
			}
			return CompressionManager.SerializeTypeToString (indexList);
		}

		/// <summary>
		/// Returns a hex color string for the status. Paid, Accepted and Rejected use named
		/// resources; Pending, Deleted and any status not listed, such as Uploading, use the main
		/// text color.
		/// </summary>
		public string StateColor
		{
			get
			{
				var color = ResourceHelper.TextMainColor.ToHex ();
				switch (this.status)
				{
					case ExpenseStatus.Paid:
						color = ResourceHelper.GetResource<Color>("paidColor").ToHex();
						break;
					case ExpenseStatus.Accepted:
						color = ResourceHelper.GetResource<Color> ("acceptedColor").ToHex ();
						break;
					case ExpenseStatus.Rejected:
						color = ResourceHelper.GetResource<Color> ("rejectedColor").ToHex ();
						break;
					case ExpenseStatus.Pending:
					case ExpenseStatus.Deleted:
						color = ResourceHelper.TextMainColor.ToHex ();
						break;
				}
				return color;
			}
		}

		/// <summary>
		/// Only a Pending claim can be deleted; every other status gives false.
		/// </summary>
		public bool CanBeDeleted
		{
			get
			{
				bool canDelete = false;
				if (status == ExpenseStatus.Pending)
				{
					canDelete = true;
				}
				return canDelete;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// A new claim gets a fresh ClaimId and today's date with the time at midnight; Reload,
		/// Clone and LoadFromReader overwrite both.
		/// </summary>
		public ExpenseClaim ()
		{ 
			claimId = PelratiaGuid.Generate ();
			this.date = DateTime.Now.Date;

			// The text fields start empty rather than null, so Save always binds a value,
			// including for the RejectionReason column, which is NOT NULL.
			rejectionReason = "";
			this.accountingCode = "";
			this.currencyCode = "";
			this.note = "";
		}

		/// <summary>
		/// Copies another claim into this instance field by field through the setters, so bindings
		/// see each change.
		/// Errors are logged and the copy stops partway.
		/// </summary>
		public void Reload(ExpenseClaim newExpenseClaim)
		{
			try
			{
				this.Id = newExpenseClaim.Id;
				this.IsNew = newExpenseClaim.IsNew;
				this.CompanyId = newExpenseClaim.CompanyId;
				this.DateTimeCreated = newExpenseClaim.DateTimeCreated;
				this.DateTimeUpdated = newExpenseClaim.DateTimeUpdated;
				this.Amount = newExpenseClaim.Amount;
				this.NetAmount = newExpenseClaim.NetAmount;
				this.VatAmount = newExpenseClaim.VatAmount;
				this.ClaimId = newExpenseClaim.claimId;
				this.Date = newExpenseClaim.Date;
				// Reading the source's ExpenseDescription resolves it from the cache by the
				// source's id. When that yields an object, the setter also copies its Id into this
				// claim.
				this.ExpenseDescription = newExpenseClaim.ExpenseDescription;
				this.PaidBy = newExpenseClaim.PaidBy;
				this.StaffId = newExpenseClaim.StaffId;
				this.Status = newExpenseClaim.status;
				this.RejectionReason = newExpenseClaim.RejectionReason;
				this.AccountingCode = newExpenseClaim.AccountingCode;
				this.CurrencyCode = newExpenseClaim.CurrencyCode;
				this.Note = newExpenseClaim.Note;

				// The existing collection instance is kept, so bindings on it stay attached. It is
				// emptied and refilled with each source entry's Clone().
				this.AttachmentUploadCollection.Clear ();
				foreach (var obj in newExpenseClaim.AttachmentUploadCollection)
				{
					this.AttachmentUploadCollection.Add (obj.Clone());
				}

				// These properties have no setters, so the copies above raise nothing for them and
				// they are announced here. ExpenseDescription is raised again because its setter
				// raises nothing when OnPropertyChanging declines.
				OnPropertyChanged ("CanBeDeleted");
				OnPropertyChanged ("StateColor");
				OnPropertyChanged ("HasAttachments");
				OnPropertyChanged ("ExpenseDescription");
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog (ex);
			}
		}

		/// <summary>
		/// Builds a new claim with the same values, copied through the setters, plus a fresh
		/// collection of cloned attachments.
		/// </summary>
		public ExpenseClaim Clone ()
		{
			// The constructor's fresh claimId and today's date are overwritten below with this
			// claim's values.
			ExpenseClaim expenseClaim = new ExpenseClaim ();
			try
			{
				expenseClaim.Id = this.Id;
				expenseClaim.IsNew = this.IsNew;
				expenseClaim.CompanyId = this.CompanyId;
				expenseClaim.DateTimeCreated = this.DateTimeCreated;
				expenseClaim.DateTimeUpdated = this.DateTimeUpdated;
				expenseClaim.Amount = this.Amount;
				expenseClaim.NetAmount = this.NetAmount;
				expenseClaim.VatAmount = this.VatAmount;
				expenseClaim.ClaimId = this.claimId;
				expenseClaim.Date = this.Date;
				expenseClaim.ExpenseDescription = this.ExpenseDescription;
				expenseClaim.PaidBy = this.PaidBy;
				expenseClaim.StaffId = this.StaffId;
				expenseClaim.Status = this.Status;
				expenseClaim.RejectionReason = this.RejectionReason;
				expenseClaim.AccountingCode = this.AccountingCode;
				expenseClaim.CurrencyCode = this.CurrencyCode;
				expenseClaim.Note = this.Note;

				expenseClaim.AttachmentUploadCollection.Clear ();
				foreach (var obj in AttachmentUploadCollection)
				{
					expenseClaim.AttachmentUploadCollection.Add (obj.Clone());
				}
			}
			catch (Exception ex)
			{
				// On an exception the error is logged and the copy is returned as far as it got.
				ErrorLogger.WriteLog (ex);
			}
			return expenseClaim;
		}

		/// <summary>
		/// Fetch an expense claim with the specified id.
		/// </summary>
		/// <param name='id'>The expense claim id.</param>
		public static ExpenseClaim Fetch (long id)
		{
			// Matches on the numeric Id, while Save and Delete key on ClaimId.
			using (IDbCommand dbCommand = DatabaseCommand.Create ())
			{
				dbCommand.CommandText = "SELECT * FROM STP_ExpenseClaims WHERE Id = @Id";
				DatabaseCommand.Add (dbCommand.Parameters, "@Id", SqlDbType.BigInt).Value = id;
				return BaseObject.Fetch<ExpenseClaim> (dbCommand);
			}
		}

		/// <summary>
		/// Only the column list, ending at VALUES. Its column order is the same as the keys
		/// GenerateInsert passes to SqlHelper.
		/// </summary>
		public const string InsertSql = @"INSERT INTO STP_ExpenseClaims (Id, CompanyId, StaffId, ExpenseDescriptionId, Date, Amount, NetAmount, VatAmount, PaidBy, Status, RejectionReason, ClaimId, DateTimeCreated, DateTimeUpdated, CurrencyCode,Note) VALUES ";

		/// <summary>
		/// Save the expense claim to the database server.
		/// </summary>
		public override void Save ()
		{
			// Delete first to prevent duplicates.
			Delete ();

			// The Delete above and this insert both pass the object's Transaction to
			// ExecuteNonQuery.
			using (IDbCommand dbCommand = DatabaseCommand.Create ())
			{
				dbCommand.CommandText =
					@"INSERT INTO STP_ExpenseClaims (Id, CompanyId, StaffId, ExpenseDescriptionId, Date, Amount, NetAmount, VatAmount, PaidBy, Status, RejectionReason, ClaimId, DateTimeCreated, DateTimeUpdated, CurrencyCode,Note) VALUES (@Id, @CompanyId, @StaffId, @ExpenseDescriptionId, @Date, @Amount, @NetAmount, @VatAmount, @PaidBy, @Status, @RejectionReason, @ClaimId, @DateTimeCreated, @DateTimeUpdated, @CurrencyCode, @Note);";

				// Parameter sizes follow CreateTableCommand: RejectionReason 300, ClaimId 30,
				// CurrencyCode 10 and Note 100. The enum fields paidBy and status are bound as
				// Int.
				DatabaseCommand.Add (dbCommand.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add (dbCommand.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add (dbCommand.Parameters, "@StaffId", SqlDbType.BigInt).Value = staffId;
				DatabaseCommand.Add (dbCommand.Parameters, "@ExpenseDescriptionId", SqlDbType.BigInt).Value = expenseDescriptionId;
				DatabaseCommand.Add (dbCommand.Parameters, "@Date", SqlDbType.DateTime).Value = date;
				DatabaseCommand.Add (dbCommand.Parameters, "@Amount", SqlDbType.Float).Value = amount;
				DatabaseCommand.Add (dbCommand.Parameters, "@NetAmount", SqlDbType.Float).Value = netAmount;
				DatabaseCommand.Add (dbCommand.Parameters, "@VatAmount", SqlDbType.Float).Value = vatAmount;
				DatabaseCommand.Add (dbCommand.Parameters, "@PaidBy", SqlDbType.Int).Value = paidBy;
				DatabaseCommand.Add (dbCommand.Parameters, "@Status", SqlDbType.Int).Value = status;
				DatabaseCommand.Add (dbCommand.Parameters, "@RejectionReason", SqlDbType.NVarChar, 300).Value = this.rejectionReason;
				DatabaseCommand.Add (dbCommand.Parameters, "@ClaimId", SqlDbType.NVarChar, 30).Value = claimId;
				DatabaseCommand.Add (dbCommand.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
				DatabaseCommand.Add (dbCommand.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
				DatabaseCommand.Add (dbCommand.Parameters, "@CurrencyCode", SqlDbType.NVarChar, 10).Value = currencyCode;
				DatabaseCommand.Add (dbCommand.Parameters, "@Note", SqlDbType.NVarChar, 100).Value = note;

				DatabaseCommand.ExecuteNonQuery (dbCommand, Transaction);
			}
		}

		/// <summary>
		/// Generates the insert.
		/// </summary>
		/// <returns>The insert.</returns>
		/// <param name="expenseClaim">object as xml element.</param>
		public static string GenerateInsert(XElement expenseClaim)
		{
			// Pairs each of the sixteen column names, in InsertSql order, with a type handed to
			// SqlHelper.GenerateInsert. PaidBy and Status are given by their enum types, while
			// Save binds them as Int.
			return SqlHelper.GenerateInsert (expenseClaim, new Dictionary<object,Type> { { "Id", typeof(long) }, { "CompanyId", typeof(int) }, { "StaffId", typeof(long) }, { "ExpenseDescriptionId", typeof(long) }, { "Date", typeof(DateTime) }, { "Amount", typeof(double) }, { "NetAmount", typeof(double) }, { "VatAmount", typeof(double) }, { "PaidBy", typeof(PaidBy) }, { "Status", typeof(ExpenseStatus) }, { "RejectionReason", typeof(string) }, { "ClaimId", typeof(string) }, { "DateTimeCreated", typeof(DateTime?) }, { "DateTimeUpdated", typeof(DateTime?) }, { "CurrencyCode", typeof(string) }, { "Note", typeof(string) } });
		}

		/// <summary>
		/// Delete the current expense claim.
		/// </summary>
		public void Delete()
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create ())
			{
				// Matches on ClaimId, so every row sharing this claim id is removed, whatever its
				// Id.
				dbCommand.CommandText = @"DELETE FROM [STP_ExpenseClaims] WHERE ClaimId = @ClaimId";
				DatabaseCommand.Add (dbCommand.Parameters, "@ClaimId", SqlDbType.NVarChar, 50).Value = claimId;
				DatabaseCommand.ExecuteNonQuery (dbCommand, Transaction);
			}
		}

		/// <summary>
		/// Create the table command.
		/// </summary>
		/// <returns>The table command.</returns>
		public static string CreateTableCommand()
		{
			return @"CREATE TABLE [STP_ExpenseClaims]([Id] [BIGINT] NOT NULL, [CompanyId] [INT] NOT NULL, [StaffId] [BIGINT] NOT NULL, [ExpenseDescriptionId] [BIGINT] NOT NULL, [Date] [DATETIME] NOT NULL, [Amount] [FLOAT] NOT NULL, [NetAmount] [FLOAT] NOT NULL, [VatAmount] [FLOAT] NOT NULL, [PaidBy] [INT] NOT NULL, [Status] [INT] NOT NULL, [RejectionReason] [NVARCHAR](300) NOT NULL, [DateTimeCreated] [DATETIME] NOT NULL, [DateTimeUpdated] [DATETIME] NOT NULL, [ClaimId] [NVARCHAR](30) NULL, [CurrencyCode] [NVARCHAR](10) NULL,[Note] [NVARCHAR](100) NULL)";
		}

		/// <summary>
		/// Create the table indexes command.
		/// </summary>
		/// <returns>The table indexes command.</returns>
		public static string CreateTableIndexesCommand()
		{
			// Indexes the Date column, which ExpenseClaimCollection orders by and filters on by
			// day.
			return "CREATE INDEX [IX_STP_ExpenseClaims_Date] ON [STP_ExpenseClaims] ([Date] ASC);";
		}

		/// <summary>
		/// Clears the table command.
		/// </summary>
		/// <returns>The table command.</returns>
		public static string ClearTableCommand()
		{
			return "DELETE FROM STP_ExpenseClaims;";
		}

		/// <summary>
		/// Fields are written directly, so no per-field validation or change notification runs; Id,
		/// CompanyId and the timestamps go through the inherited properties. The cached
		/// expenseDescription is not touched, and the ExpenseDescription getter looks it up again
		/// once its Id differs from the loaded expenseDescriptionId.
		/// </summary>
		public override void LoadFromReader (IDataReader reader)
		{
			Id = DataField.GetValue<long>(reader["Id"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
			staffId = DataField.GetValue<long>(reader["StaffId"]);
			expenseDescriptionId = DataField.GetValue<long>(reader["ExpenseDescriptionId"]);
			date = DataField.GetValue<DateTime>(reader["Date"]);
			amount = DataField.GetValue<double>(reader["Amount"]);
			netAmount = DataField.GetValue<double>(reader["NetAmount"]);
			vatAmount = DataField.GetValue<double>(reader["VatAmount"]);
			// PaidBy and Status are stored as int and cast back to their enums.
			paidBy = (PaidBy)DataField.GetValue<int>(reader["PaidBy"]);
			status = (ExpenseStatus)DataField.GetValue<int>(reader["Status"]);
			rejectionReason = DataField.GetValue<string>(reader["RejectionReason"]);
			claimId = DataField.GetValue<string>(reader["ClaimId"]);
			DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
			currencyCode = DataField.GetValue<string>(reader["CurrencyCode"]);
			note = DataField.GetValue<string>(reader["Note"]);
		}
		#endregion
	}
}
