/*
 * Maps a login URL and its default flag to rows of a LoginUrl table. The property setters pass
 * each change through the base class's changing, validation and changed hooks. Fetch selects one
 * row by id. Save always inserts a new row and stores the generated id, so saving the same object
 * twice creates two rows. CreateTableCommand builds the table and seeds two rows.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;
namespace Pelratia.AdvancedServices.Settings
{
	public class LoginUrl : DataObject
	{
		private string url;
		private bool isDefault;
		public string Url
		{
			get
			{
				return this.url;
			}
			set
			{
				// The field is only assigned when the base hook returns true; validation runs
				// before the change notification.
				if (base.OnPropertyChanging(this.url, value))
				{
					this.url = value;
					base.OnValidateProperty("Url");
					base.OnPropertyChanged("Url");
				}
			}
		}
		public bool IsDefault
		{
			get
			{
				return this.isDefault;
			}
			set
			{
				if (base.OnPropertyChanging(this.isDefault, value))
				{
					this.isDefault = value;
					base.OnValidateProperty("IsDefault");
					base.OnPropertyChanged("IsDefault");
				}
			}
		}
		public LoginUrl()
		{
			// Starting from an empty string makes ToString return "Not Set" until a URL is
			// assigned.
			this.url = "";
			this.isDefault = false;
		}
		public LoginUrl(string url, bool isDefault)
		{
			// Assigns the fields directly, so construction raises no change or validation hooks.
			this.url = url;
			this.isDefault = isDefault;
		}
		public override string ToString()
		{
			if (string.IsNullOrEmpty(this.url))
			{
				return "Not Set";
			}
			return this.url;
		}
		public static LoginUrl Fetch(long id)
		{
			LoginUrl result;
			using (IDbCommand databaseCommand = DatabaseCommand.Create())
			{
				databaseCommand.CommandText = "SELECT * FROM LoginUrl WHERE Id = @Id";
				DatabaseCommand.Add(databaseCommand.Parameters, "@Id", SqlDbType.BigInt).Value = id;
				result = BaseObject.Fetch<LoginUrl>(databaseCommand);
			}
			return result;
		}
		public override void Save()
		{
			try
			{
				using (IDbCommand databaseCommand = DatabaseCommand.Create())
				{
					// The insert and the SQLite last_insert_rowid query run as one batch, so
					// ExecuteScalar returns the new row's key.
					databaseCommand.CommandText = "INSERT INTO LoginUrl (Url, IsDefault)VALUES (@Url, @IsDefault);SELECT last_insert_rowid();";
					DatabaseCommand.Add(databaseCommand.Parameters, "@Url", SqlDbType.NVarChar).Value = this.Url;
					DatabaseCommand.Add(databaseCommand.Parameters, "@IsDefault", SqlDbType.Bit).Value = this.IsDefault;
					base.Id = DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(databaseCommand, base.Transaction));
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public override void LoadFromReader(IDataReader reader)
		{
			base.Id = DataField.GetValue<int>(reader["Id"]);
			// Goes through the setters, so loading a row raises the same hooks as user edits.
			this.Url = DataField.GetValue<string>(reader["Url"]);
			this.IsDefault = DataField.GetValue<bool>(reader["IsDefault"]);
		}
		public void Delete()
		{
			try
			{
				using (IDbCommand databaseCommand = DatabaseCommand.Create())
				{
					databaseCommand.CommandText = "DELETE FROM LoginUrl WHERE Id=@Id;";
					DatabaseCommand.Add(databaseCommand.Parameters, "@Id", SqlDbType.BigInt).Value = base.Id;
					DatabaseCommand.ExecuteNonQuery(databaseCommand, base.Transaction);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public static string CreateTableCommand()
		{
			// Of the two seeded rows, only the first is marked as the default.
			return "CREATE TABLE LoginUrl(Id INTEGER PRIMARY KEY NOT NULL,Url VARCHAR(500) NULL,IsDefault BIT NULL);" + "INSERT INTO LoginUrl (Url, IsDefault) VALUES ('https://login.portal.example', 1);" + "INSERT INTO LoginUrl (Url, IsDefault) VALUES ('http://login.portal.example', 0);";
		}
		public static string ClearTableCommand()
		{
			// Removes every row but keeps the table itself.
			return "DELETE FROM LoginUrl";
		}
	}
}
