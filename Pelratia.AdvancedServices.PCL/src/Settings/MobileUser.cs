/*
 * Represents a company's mobile user account, stored in the COMPANY_MobileUser table. Each setter
 * goes through the base change hooks, so validation and notification run only when
 * OnPropertyChanging accepts the new value. Fetch and FetchCurrentUser hand a parameterised
 * command to the base Fetch, which fills an instance through LoadFromReader. Save always writes
 * with an INSERT keyed on the current Id. Static helpers supply insert SQL for XML import and the
 * create, index and clear statements for the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class MobileUser : CompanyDataObject
	{
		#region Fields

		private String name;
		private String emailAddress;
		private String password;
		private Boolean disabled;
		private UserRole userRole;
		/// <summary>
		/// Kept only in memory: neither Save nor LoadFromReader touches it.
		/// </summary>
		private Boolean passwordChange;

		#endregion

		#region Properties

		public String Name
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
		public String EmailAddress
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
		public String Password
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

		public Boolean Disabled
		{
			get { return disabled; }
			set
			{
				if (OnPropertyChanging(disabled, value))
				{
					disabled = value;
					OnValidateProperty("Disabled");
					OnPropertyChanged("Disabled");
				}
			}
		}

		public UserRole UserRole
		{
			get { return userRole; }
			set
			{
				if (OnPropertyChanging(userRole, value))
				{
					userRole = value;
					OnValidateProperty("UserRole");
					OnPropertyChanged("UserRole");
				}
			}
		}

		public Boolean PasswordChange
		{
			get { return passwordChange; }
			set
			{
				if (OnPropertyChanging(passwordChange, value))
				{
					passwordChange = value;

					// Turning PasswordChange off clears Password through its own setter, so the
					// password's validation and notification also run.
					if (!passwordChange)
					{
						Password = "";
					}

					OnValidateProperty("PasswordChange");
					OnPropertyChanged("PasswordChange");
				}
			}
		}

		public String SubcontractorRole
		{
			get
			{
				// Every role other than HaulierAdministrator is reported as Driver.
				if (userRole == UserRole.HaulierAdministrator)
					return "Administrator";
				else
					return "Driver";
			}
		}

		#endregion

		#region Constructor

		public MobileUser()
		{
			name = "";
			emailAddress = "";
			password = "";
			disabled = false;
			// New users default to HaulierTrafficUser. passwordChange is left at false.
			userRole = UserRole.HaulierTrafficUser;
		}

		#endregion

		public override String ToString()
		{
			String s = name;

			// Falls back from name to email address to Id. An unnamed user shows its email, and a
			// user with neither shows its Id.
			if (String.IsNullOrEmpty(s))
			{
				s = emailAddress;
			}

			if (String.IsNullOrEmpty(s))
			{
				s = Id.ToString();
			}

			return s;
		}

		public static MobileUser UnAllocated()
		{
			// An unsaved in-memory user with only Name set, used to stand for no allocation.
			return new MobileUser {Name = "Unallocated"};
		}

		#region Static Methods

		public static MobileUser Fetch(Int64 id)
		{
			using (var command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM COMPANY_MobileUser WHERE ID = @ID";

				DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = id;

				return Fetch<MobileUser>(command);
			}
		}

		public static MobileUser FetchCurrentUser()
		{
			using (var command = DatabaseCommand.Create())
			{
				// Finds the signed-in user by matching EmailAddress to Application.UserName. The
				// base Fetch decides the result when no row matches.
				command.CommandText = "SELECT * FROM COMPANY_MobileUser WHERE EmailAddress = @EmailAddress";

				DatabaseCommand.Add(command.Parameters, "@EmailAddress", SqlDbType.NVarChar, 255).Value =
					Application.UserName;

				return Fetch<MobileUser>(command);
			}
		}

		#endregion

		#region Save

		public sealed override void Save()
		{
			try
			{
				using (var command = DatabaseCommand.Create())
				{
					// This is always an INSERT with the current Id, so it suits only rows not yet
					// stored. Disabled is not among the columns, so the table default of 0
					// applies.
					command.CommandText = InsertSql + "(@ID, @CompanyID, @Name, @EmailAddress, @Password, @UserRole);";

					DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
					DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(command.Parameters, "@Name", SqlDbType.NVarChar, 255).Value = name;
					DatabaseCommand.Add(command.Parameters, "@EmailAddress", SqlDbType.NVarChar, 255).Value = emailAddress;
					DatabaseCommand.Add(command.Parameters, "@Password", SqlDbType.NVarChar, 50).Value = password;
					// The enum is written as the parameter value and read back as Int32 in
					// LoadFromReader.
					DatabaseCommand.Add(command.Parameters, "@UserRole", SqlDbType.Int).Value = userRole;

					DatabaseCommand.ExecuteNonQuery(command, Transaction);

					IsNew = false;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region SQL

		public const String InsertSql =
			"INSERT INTO COMPANY_MobileUser (ID, CompanyID, Name, EmailAddress, Password, UserRole)" +
			"VALUES ";

		/// <summary>
		/// Maps each expected XML child name to its CLR type for SqlHelper.GenerateInsert. The
		/// column set matches InsertSql, so Disabled is left out.
		/// </summary>
		public static String GenerateInsert(XElement mobileuser)
		{
			var d = new Dictionary<object, Type>
			{
				{"Id", typeof (Int64)},
				{"CompanyId", typeof (Int32)},
				{"Name", typeof (String)},
				{"EmailAddress", typeof (String)},
				{"Password", typeof (String)},
				{"UserRole", typeof (UserRole)}
			};

			return SqlHelper.GenerateInsert(mobileuser, d);
		}

		#endregion

		#region LoadFromReader

		/// <summary>
		/// Assigns fields directly, so no change hooks or validation run while loading. Disabled
		/// and PasswordChange keep their in-memory values.
		/// </summary>
		public sealed override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<Int64>(reader["ID"]);
			CompanyId = DataField.GetValue<Int32>(reader["CompanyID"]);
			name = DataField.GetValue<String>(reader["Name"]);
			emailAddress = DataField.GetValue<String>(reader["EmailAddress"]);
			password = DataField.GetValue<String>(reader["Password"]);
			userRole = (UserRole) DataField.GetValue<Int32>(reader["UserRole"]);
		}

		#endregion

		#region Delete

		public void Delete()
		{
			try
			{
				using (var command = DatabaseCommand.Create())
				{
					command.CommandText =
						"DELETE " +
						"FROM COMPANY_MobileUser " +
						"WHERE ID=@ID;";

					DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

					DatabaseCommand.ExecuteNonQuery(command, Transaction);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region SQLCreateTable

		public static String CreateTableCommand()
		{
			// Disabled is the only column with a default, 0, which is what inserts from Save and
			// GenerateInsert rely on.
			return
				"CREATE TABLE COMPANY_MobileUser (" +
				"[ID] [BigInt] NOT NULL, " +
				"[CompanyID] INTEGER NOT NULL, " +
				"[Name] VARCHAR(255) NOT NULL, " +
				"[EmailAddress] VARCHAR(255) NOT NULL, " +
				"[Password] VARCHAR(50) NOT NULL, " +
				"[UserRole] INT NOT NULL, " +
				"[Disabled] BIT DEFAULT(0) NOT NULL, " +
				"PRIMARY KEY (Id)) ";
		}

		public static String CreateTableIndexesCommand()
		{
			// Supports lookups by EmailAddress such as FetchCurrentUser.
			return "CREATE INDEX [IX_COMPANY_MobileUser_EmailAddress] ON [COMPANY_MobileUser] ([EmailAddress] ASC);";
		}

		public static String ClearTableCommand()
		{
			return "DELETE FROM COMPANY_MobileUser;";
		}

		#endregion
	}
}
