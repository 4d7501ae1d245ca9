/*
 * Keeps the user's credentials, server addresses and start-up flags as a single database row with
 * Id 1. Fetch reads that row, and LoadFromReader copies its columns in as stored. Save calls
 * Encrypt on Username and Password, replaces the row with a delete followed by an insert, and then
 * calls Decrypt in a finally block, so the table receives the encrypted form.
 * UpdateFirstTimeInitialisation changes one flag in the table without loading the object.
 * CreateTableCommand defines the schema that the insert's columns and parameter sizes follow.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core
{
	public class UserDetails : DataObject
	{
		private string username;

		private int companyId;
		private string password;
		private int databaseVersion;
		private string webserver;
		private string manpackServerUrl;
		private string warehouseServerUrl;
		private string financialServerUrl;
		private string activeTitle;
		private string activeUrl;

		public const string KeyWebServer = "webserver";
		public const string KeyUsername = "username";
		public const string KeyPassword = "password";
		public const string KeyCompanyId = "companyid";
		public const string KeyPasscode = "passcode";
		public const string KeyBiometricEnrolled = "biometricenrolled";


		public string Username
		{
			get
			{
				return username;
			}
			set
			{
				if (this.OnPropertyChanging(username, value))
				{
					username = value;
					OnValidateProperty("Username");
					OnPropertyChanged("Username");
				}
			}
		}

		public int CompanyId
		{
			get
			{
				return companyId;
			}
			set
			{
				if (this.OnPropertyChanging(companyId, value))
				{
					companyId = value;
					OnValidateProperty("CompanyId");
					OnPropertyChanged("CompanyId");
				}
			}
		}

		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				// Unlike the other setters, Password assigns directly with no change check,
				// validation or notification, so Encrypt and Decrypt changing it raise no events.
				password = value;
			}
		}

		public int DatabaseVersion
		{
			get
			{
				return databaseVersion;
			}
			set
			{
				if (this.OnPropertyChanging(databaseVersion, value))
				{
					databaseVersion = value;
					OnValidateProperty("DatabaseVersion");
					OnPropertyChanged("DatabaseVersion");
				}
			}
		}

		public string Webserver
		{
			get
			{
				return webserver;
			}
			set
			{
				if (this.OnPropertyChanging(webserver, value))
				{
					webserver = value;
					OnValidateProperty("Webserver");
					OnPropertyChanged("Webserver");
				}
			}
		}

		public string ManpackServerUrl
		{
			get
			{
				return manpackServerUrl;
			}
			set
			{
				if (this.OnPropertyChanging(manpackServerUrl, value))
				{
					manpackServerUrl = value;
					OnValidateProperty("ManpackServerUrl");
					OnPropertyChanged("ManpackServerUrl");
				}
			}
		}

		public string WarehouseServerUrl
		{
			get
			{
				return warehouseServerUrl;
			}
			set
			{
				if (this.OnPropertyChanging(warehouseServerUrl, value))
				{
					warehouseServerUrl = value;
					OnValidateProperty("WarehouseServerUrl");
					OnPropertyChanged("WarehouseServerUrl");
				}
			}
		}

		public string FinancialServerUrl
		{
			get
			{
				return financialServerUrl;
			}
			set
			{
				if (this.OnPropertyChanging(financialServerUrl, value))
				{
					financialServerUrl = value;
					OnValidateProperty("FinancialServerUrl");
					OnPropertyChanged("FinancialServerUrl");
				}
			}
		}

		public string ActiveTitle
		{
			get
			{
				return activeTitle;
			}
			set
			{
				// Assigns without OnPropertyChanging or validation and raises PropertyChanged on
				// every set, even when the value is unchanged; ActiveUrl works the same way.
				activeTitle = value;
				OnPropertyChanged("ActiveTitle");
			}
		}

		public string ActiveUrl
		{
			get
			{
				return activeUrl;
			}
			set
			{
				activeUrl = value;
				OnPropertyChanged("ActiveUrl");
			}
		}

		/// <summary>
		/// Id is fixed at 1 to match the single row that Fetch, Save and
		/// UpdateFirstTimeInitialisation address. Every string that Save binds to a NOT NULL column
		/// starts out non-null. uniqueDeviceId stays null, and its column is the only nullable text
		/// column.
		/// </summary>
		public UserDetails()
		{
			this.Id = 1;
			username = "";
			password = "";
			databaseVersion = 1;
			activeTitle = "";
			activeUrl = "";

			webserver = "https://server.example";
			warehouseServerUrl = "https://server.example";
			manpackServerUrl = "https://server.example";
			financialServerUrl = "https://server.example";
		}

		private bool firstTimeInitialisationCompleted;

		public bool FirstTimeInitialisationCompleted
		{
			get
			{
				return firstTimeInitialisationCompleted;
			}
			set
			{
				if (this.OnPropertyChanging(firstTimeInitialisationCompleted, value))
				{
					firstTimeInitialisationCompleted = value;
					OnValidateProperty("FirstTimeInitialisationCompleted");
					OnPropertyChanged("FirstTimeInitialisationCompleted");
				}
			}
		}

		private string uniqueDeviceId;

		public string UniqueDeviceId
		{
			get
			{
				return uniqueDeviceId;
			}
			set
			{
				if (this.OnPropertyChanging(uniqueDeviceId, value))
				{
					uniqueDeviceId = value;
					OnValidateProperty("UniqueDeviceId");
					OnPropertyChanged("UniqueDeviceId");
				}
			}
		}

		/// <summary>
		/// Updates only the flag on row 1 without touching any loaded object, whose
		/// FirstTimeInitialisationCompleted keeps its old value; it runs with no transaction and,
		/// unlike Save, lets exceptions reach the caller.
		/// </summary>
		public static void UpdateFirstTimeInitialisation(bool state)
		{
			using (IDbCommand databaseCommand = DatabaseCommand.Create())
			{
				databaseCommand.CommandText = "UPDATE UserDetails SET FirstTimeInitialisationCompleted=@FirstTimeInitialisationCompleted WHERE Id = 1;";

				DatabaseCommand.Add(databaseCommand.Parameters, "@FirstTimeInitialisationCompleted", SqlDbType.Bit).Value = state;

				DatabaseCommand.ExecuteNonQuery(databaseCommand, null);
			}
		}

		public static UserDetails Fetch()
		{
			return Fetch(null);
		}

		/// <summary>
		/// A null transaction selects the Fetch overload that takes none; otherwise the read joins
		/// the given transaction.
		/// </summary>
		public static UserDetails Fetch(IDbTransaction transaction)
		{
			using (IDbCommand databaseCommand = DatabaseCommand.Create())
			{
				databaseCommand.CommandText = "SELECT * FROM UserDetails WHERE Id = 1;";
				return (transaction == null) ? Fetch<UserDetails>(databaseCommand) : Fetch<UserDetails>(databaseCommand, transaction);
			}
		}

		/// <summary>
		/// Any exception, from encryption, the write or decryption, is logged by the outer catch
		/// and not rethrown, so callers get no signal of failure.
		/// </summary>
		public override void Save()
		{
			try
			{
				// Decrypt puts the plain values back whether or not the write throws.
				Encrypt();
				try
				{
				using (IDbCommand databaseCommand = DatabaseCommand.Create())
				{
					// Deleting then inserting Id 1 stores the object whether or not a row already
					// exists; both statements run as one command under the object's Transaction.
					databaseCommand.CommandText = "" +
					"DELETE FROM UserDetails WHERE Id = 1;" +
					"INSERT INTO UserDetails (Id, Username, CompanyId, Password, DatabaseVersion, Webserver, ManpackServerUrl, WarehouseServerUrl, FinancialServerUrl, ActiveTitle, ActiveUrl, FirstTimeInitialisationCompleted, UniqueDeviceId)" +
					"VALUES (1, @Username, @CompanyId, @Password, @DatabaseVersion, @Webserver, @ManpackServerUrl, @WarehouseServerUrl, @FinancialServerUrl, @ActiveTitle, @ActiveUrl, @FirstTimeInitialisationCompleted, @UniqueDeviceId);";

					// Parameter lengths follow CreateTableCommand, with 50 for credential and
					// server columns and 255 for ActiveTitle, ActiveUrl and UniqueDeviceId;
					// username and password hold their encrypted form at this point.
					DatabaseCommand.Add(databaseCommand.Parameters, "@Username", SqlDbType.NVarChar, 50).Value = username;
					DatabaseCommand.Add(databaseCommand.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
					DatabaseCommand.Add(databaseCommand.Parameters, "@Password", SqlDbType.NVarChar, 50).Value = password;
					DatabaseCommand.Add(databaseCommand.Parameters, "@DatabaseVersion", SqlDbType.Int).Value = databaseVersion;
					DatabaseCommand.Add(databaseCommand.Parameters, "@Webserver", SqlDbType.NVarChar, 50).Value = webserver;
					DatabaseCommand.Add(databaseCommand.Parameters, "@ManpackServerUrl", SqlDbType.NVarChar, 50).Value = manpackServerUrl;
					DatabaseCommand.Add(databaseCommand.Parameters, "@WarehouseServerUrl", SqlDbType.NVarChar, 50).Value = warehouseServerUrl;
					DatabaseCommand.Add(databaseCommand.Parameters, "@FinancialServerUrl", SqlDbType.NVarChar, 50).Value = financialServerUrl;
					DatabaseCommand.Add(databaseCommand.Parameters, "@ActiveTitle", SqlDbType.NVarChar, 255).Value = activeTitle;
					DatabaseCommand.Add(databaseCommand.Parameters, "@ActiveUrl", SqlDbType.NVarChar, 255).Value = activeUrl;
					DatabaseCommand.Add(databaseCommand.Parameters, "@FirstTimeInitialisationCompleted", SqlDbType.Bit).Value = firstTimeInitialisationCompleted;
					// UniqueDeviceId goes through AssignParameterFromValue; it is the one string
					// here that can still be null from the constructor, and its column accepts
					// NULL.
					DatabaseCommand.Add(databaseCommand.Parameters, "@UniqueDeviceId", SqlDbType.NVarChar, 255).Value = Parameters.AssignParameterFromValue(uniqueDeviceId);

					DatabaseCommand.ExecuteNonQuery(databaseCommand, Transaction);

					// Reached only when the command did not throw, so a failed write leaves IsNew
					// as it was.
					IsNew = false;
				}

				}
				finally
				{
				Decrypt();
				}
			}
			catch (Exception ex)
			{
				Application.WriteLog(ex);
			}
		}

		/// <summary>
		/// Removes every row of the table, not only Id 1; failures are logged and swallowed as in
		/// Save, and the in-memory values are left untouched.
		/// </summary>
		public void Delete()
		{
			try
			{
				using (IDbCommand databaseCommand = DatabaseCommand.Create())
				{
					databaseCommand.CommandText = "DELETE FROM UserDetails";
					DatabaseCommand.ExecuteNonQuery(databaseCommand, Transaction);
				}
			}
			catch (Exception ex)
			{
				Application.WriteLog(ex);
			}
		}

		/// <summary>
		/// Id is forced to 1 whatever the row holds; username and password are taken as stored,
		/// which after Save is their encrypted form, and nothing in this method decrypts them.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			Id = 1;
			username = DataField.GetValue<string>(reader["Username"]);
			companyId = DataField.GetValue<int>(reader["CompanyId"]);
			password = DataField.GetValue<string>(reader["Password"]);
			databaseVersion = DataField.GetValue<int>(reader["DatabaseVersion"]);

			// If reading any of the four server columns throws, the empty catch drops the error
			// and loading continues. The field that failed and the ones after it keep their
			// current values, which on a new instance are the constructor defaults. For example, a
			// failure at ManpackServerUrl leaves webserver loaded and the other three unchanged.
			try
			{
				webserver = DataField.GetValue<string>(reader["Webserver"]);
				manpackServerUrl = DataField.GetValue<string>(reader["ManpackServerUrl"]);
				warehouseServerUrl = DataField.GetValue<string>(reader["WarehouseServerUrl"]);
				financialServerUrl = DataField.GetValue<string>(reader["FinancialServerUrl"]);
			}
			catch
			{
			}
			activeTitle = DataField.GetValue<string>(reader["ActiveTitle"]);
			activeUrl = DataField.GetValue<string>(reader["ActiveUrl"]);
			firstTimeInitialisationCompleted = DataField.GetValue<bool>(reader["FirstTimeInitialisationCompleted"]);
			uniqueDeviceId = DataField.GetValue<string>(reader["UniqueDeviceId"]);
		}

		/// <summary>
		/// Username goes through its property, so that change raises notifications, while
		/// Password's setter raises none; the encryption service is looked up through
		/// DependencyService on each call, so an implementation has to be registered.
		/// </summary>
		public override void Encrypt()
		{
			Username = DependencyService.Get<IEncryptionManager>().Encrypt(Username);
			Password = DependencyService.Get<IEncryptionManager>().Encrypt(Password);
		}

		public override void Decrypt()
		{
			Username = DependencyService.Get<IEncryptionManager>().Decrypt(Username, username);
			Password = DependencyService.Get<IEncryptionManager>().Decrypt(Password, password);
		}

		/// <summary>
		/// Save's columns and parameter lengths must stay in step with this schema; only
		/// FirstTimeInitialisationCompleted and UniqueDeviceId allow NULL.
		/// </summary>
		public static string CreateTableCommand()
		{
			return "CREATE TABLE UserDetails (Id BIGINT NOT NULL,Username VARCHAR(50) NOT NULL,CompanyId INT NOT NULL,Password VARCHAR(50) NOT NULL,DatabaseVersion INT NOT NULL,Webserver VARCHAR(50) NOT NULL,ManpackServerUrl VARCHAR(50) NOT NULL,WarehouseServerUrl VARCHAR(50) NOT NULL,FinancialServerUrl VARCHAR(50) NOT NULL,ActiveTitle VARCHAR(255) NOT NULL,ActiveUrl VARCHAR(255) NOT NULL,FirstTimeInitialisationCompleted BIT NULL,UniqueDeviceId VARCHAR(255) NULL,PRIMARY KEY (Id))";
		}

		/// <summary>
		/// Returns the same statement that Delete runs, as text for callers to execute themselves.
		/// </summary>
		public static string ClearTableCommand()
		{
			return "DELETE FROM UserDetails";
		}
	}
}
