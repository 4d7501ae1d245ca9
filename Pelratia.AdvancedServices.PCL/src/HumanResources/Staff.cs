/*
 * Holds a staff member's details: identity, optional driver link, permission flags for timesheets,
 * leave and expense claims, group, depot, department and allowance ids, an expense limit and a
 * leave allowance collection. It maps them to the STP_Staff table. Each property setter runs the
 * inherited change check, stores the value, validates and notifies. Rows are read through Fetch or
 * FetchByDriver. Save encrypts the three text fields, deletes the old row, inserts the current
 * values and then decrypts them again. The static string methods supply the table definition, an
 * index, a table wipe and insert SQL built from XML.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Linq;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.HumanResources
{
	/// <summary>
	/// Id, CompanyId, Active, the timestamps, Transaction, IsNew and the change, validation and
	/// business-rule hooks all come from CompanyDataObject. Clone supplies the ICloneable member.
	/// </summary>
	public class Staff : CompanyDataObject, ICloneable
	{
		/// <summary>
		/// Zero means the staff member has no driver link, which is what IsDriver and FetchByDriver
		/// rely on.
		/// </summary>
		private long driverId;
		private string code;
		private string name;
		private string emailAddress;
		private string password;
		private bool allowTimesheets;
		private bool allowLeaveRequests;
		private bool allowExpenseClaims;
		private long timesheetGroupId;
		private long depotId;
		private long departmentId;
		private long allowanceCategoryId;
		private double dailyExpenseLimit;
		private bool passwordChange;
		private bool licensedForDocumentAccess;

		public long DriverId
		{
			get { return driverId; }
			set
			{
				// Every setter follows the same order: the change check first, then store,
				// validate and notify, so validation sees the new value before listeners are told.
				if (OnPropertyChanging(driverId, value))
				{
					driverId = value;
					OnValidateProperty("DriverId");
					OnPropertyChanged("DriverId");
				}
			}
		}
		/// <summary>
		/// A DriverId of 0 means the staff member is not a driver.
		/// </summary>
		public bool IsDriver { get { return driverId != 0; } }
		/// <summary>
		/// Display text: "Driver" when DriverId is non-zero, otherwise an empty string, never null.
		/// </summary>
		public string DriverLabel
		{
			get
			{
				if (IsDriver)
				{
					return "Driver";
				}
				return "";
			}
		}
		public string Code
		{
			get { return code; }
			set
			{
				if (OnPropertyChanging(code, value))
				{
					code = value;
					OnValidateProperty("Code");
					OnPropertyChanged("Code");
				}
			}
		}
		public string Name
		{
			get { return name; }
			set
			{
				if (OnPropertyChanging(name, value))
				{
					name = value;
					OnValidateProperty("Name");
					OnPropertyChanged("Name");
				}
			}
		}
		public string EmailAddress
		{
			get { return emailAddress; }
			set
			{
				if (OnPropertyChanging(emailAddress, value))
				{
					emailAddress = value;
					OnValidateProperty("EmailAddress");
					OnPropertyChanged("EmailAddress");
				}
			}
		}
		/// <summary>
		/// Holds plain text while the object is in use, and ciphertext only between Encrypt and
		/// Decrypt, such as during Save or straight after loading.
		/// </summary>
		public string Password
		{
			get { return password; }
			set
			{
				if (OnPropertyChanging(password, value))
				{
					password = value;
					OnValidateProperty("Password");
					OnPropertyChanged("Password");
				}
			}
		}
		public bool AllowTimesheets
		{
			get { return allowTimesheets; }
			set
			{
				if (OnPropertyChanging(allowTimesheets, value))
				{
					allowTimesheets = value;
					OnValidateProperty("AllowTimesheets");
					OnPropertyChanged("AllowTimesheets");
				}
			}
		}
		public bool AllowLeaveRequests
		{
			get { return allowLeaveRequests; }
			set
			{
				if (OnPropertyChanging(allowLeaveRequests, value))
				{
					allowLeaveRequests = value;
					OnValidateProperty("AllowLeaveRequests");
					OnPropertyChanged("AllowLeaveRequests");
				}
			}
		}
		public bool AllowExpenseClaims
		{
			get { return allowExpenseClaims; }
			set
			{
				if (OnPropertyChanging(allowExpenseClaims, value))
				{
					allowExpenseClaims = value;
					OnValidateProperty("AllowExpenseClaims");
					OnPropertyChanged("AllowExpenseClaims");
				}
			}
		}
		public long TimesheetGroupId
		{
			get { return timesheetGroupId; }
			set
			{
				if (OnPropertyChanging(timesheetGroupId, value))
				{
					timesheetGroupId = value;
					OnValidateProperty("TimesheetGroupId");
					OnPropertyChanged("TimesheetGroupId");
				}
			}
		}
		public long DepotId
		{
			get { return depotId; }
			set
			{
				if (OnPropertyChanging(depotId, value))
				{
					depotId = value;
					OnValidateProperty("DepotId");
					OnPropertyChanged("DepotId");
				}
			}
		}
		public long DepartmentId
		{
			get { return departmentId; }
			set
			{
				if (OnPropertyChanging(departmentId, value))
				{
					departmentId = value;
					OnValidateProperty("DepartmentId");
					OnPropertyChanged("DepartmentId");
				}
			}
		}
		public long AllowanceCategoryId
		{
			get { return allowanceCategoryId; }
			set
			{
				if (OnPropertyChanging(allowanceCategoryId, value))
				{
					allowanceCategoryId = value;
					OnValidateProperty("AllowanceCategoryId");
					OnPropertyChanged("AllowanceCategoryId");
				}
			}
		}
		/// <summary>
		/// Stored as a SQL float, and no setter check limits its range, so zero or negative values
		/// pass through unchanged.
		/// </summary>
		public double DailyExpenseLimit
		{
			get { return dailyExpenseLimit; }
			set
			{
				if (OnPropertyChanging(dailyExpenseLimit, value))
				{
					dailyExpenseLimit = value;
					OnValidateProperty("DailyExpenseLimit");
					OnPropertyChanged("DailyExpenseLimit");
				}
			}
		}
		/// <summary>
		/// Starts as an empty collection rather than null. The setter swaps in a whole new
		/// collection, and neither Save nor LoadFromReader here writes or reads it.
		/// </summary>
		private SuspendableObservableCollection<StaffLeaveAllowance> staffLeaveAllowanceCollection = new SuspendableObservableCollection<StaffLeaveAllowance>();
		public SuspendableObservableCollection<StaffLeaveAllowance> StaffLeaveAllowanceCollection
		{
			get { return staffLeaveAllowanceCollection; }
			set
			{
				if (OnPropertyChanging(staffLeaveAllowanceCollection, value))
				{
					staffLeaveAllowanceCollection = value;
					OnValidateProperty("StaffLeaveAllowanceCollection");
					OnPropertyChanged("StaffLeaveAllowanceCollection");
				}
			}
		}
		/// <summary>
		/// The Password business rule reads the backing field, so its value decides whether a blank
		/// password is accepted.
		/// </summary>
		public bool PasswordChange
		{
			get { return passwordChange; }
			set
			{
				if (OnPropertyChanging(passwordChange, value))
				{
					passwordChange = value;
					// Turning the password change off wipes the password, so a half-entered value
					// is never kept or saved.
					if (!passwordChange)
					{
						// passwordChange is already false when this runs, so the Password rule
						// accepts the blank value. This assignment raises its own Password change,
						// validation and notification before PasswordChange's.
						Password = "";
					}
					OnValidateProperty("PasswordChange");
					OnPropertyChanged("PasswordChange");
				}
			}
		}
		public bool LicensedForDocumentAccess
		{
			get { return licensedForDocumentAccess; }
			set
			{
				if (OnPropertyChanging(licensedForDocumentAccess, value))
				{
					licensedForDocumentAccess = value;
					OnValidateProperty("LicensedForDocumentAccess");
					OnPropertyChanged("LicensedForDocumentAccess");
				}
			}
		}

		/// <summary>
		/// Text fields start as empty strings rather than null, so a new record gives Encrypt and
		/// the NOT NULL name, email and password columns a value from the first Save.
		/// </summary>
		public Staff()
		{
			code = "";
			name = "";
			emailAddress = "";
			password = "";
		}

		/// <summary>
		/// Shallow copy: the clone shares the leave allowance collection with the original.
		/// </summary>
		public object Clone()
		{
			// MemberwiseClone also copies inherited fields, so the clone carries the same Id,
			// company and other base state as the original.
			return MemberwiseClone();
		}

		public override void InitializeBusinessRules()
		{
			// Base rules are registered first and the Password rule is added after them. For
			// example, an existing record with PasswordChange true and password "" fails with the
			// blank message, while the same record with PasswordChange false, or a new record,
			// passes.
			base.InitializeBusinessRules();
			// Blank passwords are allowed for new staff and when no change is requested; only an
			// existing record with PasswordChange set must supply one.
			AddBusinessRule(new BusinessRule("Password", "The password cannot be blank", new DelegateBusinessRule(delegate ()
			{
				// only check existing staff who are having password changed
				return ((IsNew == true || passwordChange == false) || (string.IsNullOrEmpty(password) == false));
			})));
		}

        /// <summary>
        /// Looks up a single row by primary key using a typed BigInt parameter, then hands the
        /// command to the inherited generic Fetch to build the object.
        /// </summary>
        public static Staff Fetch(long id)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM STP_Staff WHERE Id = @Id";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = id;
                return Fetch<Staff>(command);
            }
        }

        /// <summary>
        /// The table definition puts no unique constraint on DriverId, and 0 marks non-drivers, so
        /// FetchByDriver(0) can match many rows.
        /// </summary>
        public static Staff FetchByDriver(long driverId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM STP_Staff WHERE DriverId = @DriverId";
                DatabaseCommand.Add(command.Parameters, "@DriverId", SqlDbType.BigInt).Value = driverId;
                return Fetch<Staff>(command);
            }
        }

		/// <summary>
		/// Column list must stay in step with Save, GenerateInsert and CreateTableCommand.
		/// </summary>
		public const string InsertSql = "INSERT INTO STP_Staff" +
			" (Id, CompanyId, DriverId, Name, Active, EmailAddress, Password, AllowTimesheets, AllowLeaveRequests, AllowExpenseClaims, TimesheetGroupId, DepotId, DepartmentId, DateTimeCreated, DateTimeUpdated, AllowanceCategoryId, Code, DailyExpenseLimit,LicensedForDocumentAccess) VALUES ";

		/// <summary>
		/// Name, email and password are stored encrypted, so they are encrypted before writing and
		/// decrypted afterwards to leave the object readable, even if the delete or insert throws.
		/// </summary>
		public override void Save()
		{
			// Encrypt runs before the try, so if it throws, the finally block's Decrypt does not
			// run and nothing is written.
			Encrypt();
			try
			{
			// The existing row with this Id is deleted first so the insert cannot clash with it;
			// both run in the same Transaction.
			Delete(); // ensure unique (incase of transactions which haven't been comitted)
			// Example: with Id 42, row 42 is deleted and then reinserted with the current values,
			// so saving twice replaces the row instead of adding a second one.
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Every value goes in as a typed parameter rather than as text spliced into the
				// SQL.
				command.CommandText = "INSERT INTO STP_Staff (Id, CompanyId, DriverId, Name, Active, EmailAddress, Password, AllowTimesheets, AllowLeaveRequests, AllowExpenseClaims, TimesheetGroupId, DepotId, DepartmentId, DateTimeCreated, DateTimeUpdated, AllowanceCategoryId, Code, DailyExpenseLimit,LicensedForDocumentAccess) VALUES (@Id, @CompanyId, @DriverId, @Name, @Active, @EmailAddress, @Password, @AllowTimesheets, @AllowLeaveRequests, @AllowExpenseClaims, @TimesheetGroupId, @DepotId, @DepartmentId, @DateTimeCreated, @DateTimeUpdated, @AllowanceCategoryId, @Code, @DailyExpenseLimit, @LicensedForDocumentAccess);";
				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add(command.Parameters, "@DriverId", SqlDbType.BigInt).Value = driverId;
                // Length limits here match the table definition (100, 50, 50, 20) and apply to the
                // encrypted text, not the plain value.
                DatabaseCommand.Add(command.Parameters, "@Name", SqlDbType.NVarChar, 100).Value = name;
				DatabaseCommand.Add(command.Parameters, "@Active", SqlDbType.Bit).Value = Active;
                DatabaseCommand.Add(command.Parameters, "@EmailAddress", SqlDbType.NVarChar, 50).Value = emailAddress;
                DatabaseCommand.Add(command.Parameters, "@Password", SqlDbType.NVarChar, 50).Value = password;
				DatabaseCommand.Add(command.Parameters, "@AllowTimesheets", SqlDbType.Bit).Value = allowTimesheets;
				DatabaseCommand.Add(command.Parameters, "@AllowLeaveRequests", SqlDbType.Bit).Value = allowLeaveRequests;
				DatabaseCommand.Add(command.Parameters, "@AllowExpenseClaims", SqlDbType.Bit).Value = allowExpenseClaims;
				DatabaseCommand.Add(command.Parameters, "@TimesheetGroupId", SqlDbType.BigInt).Value = timesheetGroupId;
				DatabaseCommand.Add(command.Parameters, "@DepotId", SqlDbType.BigInt).Value = depotId;
				DatabaseCommand.Add(command.Parameters, "@DepartmentId", SqlDbType.BigInt).Value = departmentId;
				DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
				DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
				DatabaseCommand.Add(command.Parameters, "@AllowanceCategoryId", SqlDbType.BigInt).Value = allowanceCategoryId;
                DatabaseCommand.Add(command.Parameters, "@Code", SqlDbType.NVarChar, 20).Value = code;
				DatabaseCommand.Add(command.Parameters, "@DailyExpenseLimit", SqlDbType.Float).Value = dailyExpenseLimit;
				DatabaseCommand.Add(command.Parameters, "@LicensedForDocumentAccess", SqlDbType.Bit).Value = licensedForDocumentAccess;
                // Runs on the object's Transaction, the same one the preceding Delete used, so
                // both steps share its outcome.
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
			}
			finally
			{
				// Encrypt and Decrypt must stay paired. Without this call the object would keep
				// ciphertext after Save, and a second Save would encrypt that ciphertext again.
				Decrypt();
			}
		}

		/// <summary>
		/// Builds insert SQL from an XML staff element, using this map to type each column value;
		/// the keys are the column names.
		/// </summary>
		public static string GenerateInsert(XElement staff)
		{
			// The two timestamp columns map to DateTime? because the table lets them be null,
			// while the remaining ids and flags map to non-nullable types.
			var dataTypeLookup = new Dictionary<object, Type>
			{
				{ "Id", typeof(long) },
				{ "CompanyId", typeof(int) },
				{ "DriverId", typeof(long) },
				{ "Name", typeof(string) },
				{ "Active", typeof(bool) },
				{ "EmailAddress", typeof(string) },
				{ "Password", typeof(string) },
				{ "AllowTimesheets", typeof(bool) },
				{ "AllowLeaveRequests", typeof(bool) },
				{ "AllowExpenseClaims", typeof(bool) },
				{ "TimesheetGroupId", typeof(long) },
				{ "DepotId", typeof(long) },
				{ "DepartmentId", typeof(long) },
				{ "DateTimeCreated", typeof(DateTime?) },
				{ "DateTimeUpdated", typeof(DateTime?) },
				{ "AllowanceCategoryId", typeof(long) },
				{ "Code", typeof(string) },
				{ "DailyExpenseLimit", typeof(Double) },
				{ "LicensedForDocumentAccess", typeof(bool) }
			};
			// All per-column typing and the building of the SQL text are left to SqlHelper, which
			// receives this map.
			return SqlHelper.GenerateInsert(staff, dataTypeLookup);
		}

		/// <summary>
		/// Removes the row matching this Id within the current Transaction. An Id with no row
		/// simply affects zero rows, which lets Save call it for records never stored before.
		/// </summary>
		public void Delete()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM [STP_Staff] WHERE Id = @Id";
				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		/// <summary>
		/// Id is an identity column here, yet Save always supplies an explicit Id.
		/// </summary>
		public static string CreateTableCommand()
		{
			// Name, EmailAddress and Password are NOT NULL text columns, while the last six
			// columns, from DateTimeCreated to LicensedForDocumentAccess, allow null.
			return "CREATE TABLE [STP_Staff]" +
				"( " +
			    "[Id][bigint] IDENTITY(1, 1) NOT NULL, " +
				"[CompanyId] [int] NOT NULL, " +
				"[DriverId] [bigint] NOT NULL, " +
                "[Name] [nvarchar] (100) NOT NULL, " +
				"[Active] [bit] NOT NULL, " +
                "[EmailAddress] [nvarchar] (50) NOT NULL, " +
                "[Password] [nvarchar] (50) NOT NULL, " +
				"[AllowTimesheets] [bit] NOT NULL, " +
				"[AllowLeaveRequests] [bit] NOT NULL, " +
				"[AllowExpenseClaims] [bit] NOT NULL, " +
				"[TimesheetGroupId] [bigint] NOT NULL, " +
				"[DepotId] [bigint] NOT NULL, " +
				"[DepartmentId] [bigint] NOT NULL, " +
				"[DateTimeCreated] [datetime] NULL, " +
				"[DateTimeUpdated] [datetime] NULL, " +
				"[AllowanceCategoryId] [bigint] NULL, " +
                "[Code] [nvarchar] (20) NULL, " +
				"[DailyExpenseLimit] [FLOAT] NULL," +
				"[LicensedForDocumentAccess] [BIT] NULL" +
				");";
		}

		public static string CreateTableIndexesCommand()
		{
			// The index orders by Active first and DriverId second, so it serves lookups that
			// filter on Active, alone or together with DriverId.
			return "CREATE INDEX [IX_STP_Staffs_Active_DriverId] ON [STP_Staff] ([Active] ASC, [DriverId] ASC);";
		}

        /// <summary>
        /// Only returns the statement text. Whoever receives it decides when and on which
        /// connection to run it.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM STP_Staff;";
        }

		/// <summary>
		/// Assigns backing fields directly so loading raises no change or validation events; the
		/// text fields stay encrypted until Decrypt is called.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			// Id, CompanyId, Active and the two timestamps are inherited members, so they are set
			// through them rather than through fields of this class.
			Id = DataField.GetValue<long>(reader["Id"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
			driverId = DataField.GetValue<long>(reader["DriverId"]);
			name = DataField.GetValue<string>(reader["Name"]);
			Active = DataField.GetValue<bool>(reader["Active"]);
			emailAddress = DataField.GetValue<string>(reader["EmailAddress"]);
			password = DataField.GetValue<string>(reader["Password"]);
			allowTimesheets = DataField.GetValue<bool>(reader["AllowTimesheets"]);
			allowLeaveRequests = DataField.GetValue<bool>(reader["AllowLeaveRequests"]);
			allowExpenseClaims = DataField.GetValue<bool>(reader["AllowExpenseClaims"]);
			timesheetGroupId = DataField.GetValue<long>(reader["TimesheetGroupId"]);
			depotId = DataField.GetValue<long>(reader["DepotId"]);
			departmentId = DataField.GetValue<long>(reader["DepartmentId"]);
			// The created and updated columns allow null, so they go through DataField rather than
			// a direct cast.
			DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
			allowanceCategoryId = DataField.GetValue<long>(reader["AllowanceCategoryId"]);
			code = DataField.GetValue<string>(reader["Code"]);
			dailyExpenseLimit = DataField.GetValue<Double>(reader["DailyExpenseLimit"]);
			licensedForDocumentAccess = DataField.GetValue<bool>(reader["LicensedForDocumentAccess"]);
		}

		/// <summary>
		/// Each call resolves IEncryptionManager from the Xamarin.Forms DependencyService afresh,
		/// so a platform implementation must be registered before Save or Decrypt runs.
		/// </summary>
		public override void Encrypt()
		{
			// Goes through the property setters, so each encrypt and decrypt raises change
			// notifications.
			Name = DependencyService.Get<IEncryptionManager>().Encrypt(Name);
			// Because the setters run, validation also runs on the encrypted values. The Password
			// rule only checks for emptiness, so it still passes.
			EmailAddress = DependencyService.Get<IEncryptionManager>().Encrypt(EmailAddress);
			Password = DependencyService.Get<IEncryptionManager>().Encrypt(Password);
		}

		public override void Decrypt()
		{
			// Reverses Encrypt field by field with the same resolved service. Save reaches this in
			// its finally block whether the delete and insert succeed or throw.
			Name = DependencyService.Get<IEncryptionManager>().Decrypt(Name);
			EmailAddress = DependencyService.Get<IEncryptionManager>().Decrypt(EmailAddress);
			Password = DependencyService.Get<IEncryptionManager>().Decrypt(Password);
		}
	}
}
