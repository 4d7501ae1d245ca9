/*
 * Stores dashboard preferences in the USER_DashboardPreferences table: a user id, a model name and
 * a settings collection serialized into one string column. Fetch and FetchName build a
 * parameterized query and pass it to BaseObject.Fetch, which fills the object through
 * LoadFromReader. Save inserts or updates depending on IsNew, and Delete removes the row by Id.
 * The static command strings create, index and empty the table these members use.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Dashboards
{
	public class Preference : CompanyDataObject
	{
		private long userId;
		private string modelName;
		/// <summary>
		/// Never null after construction, because LoadFromReader refills this same instance rather
		/// than replacing it.
		/// </summary>
		private NameValueItemCollection settingCollection;

		#region constructors

		/// <summary>
		/// Starts with an empty name and an empty settings collection, so a new preference can be
		/// serialized before any setting is added.
		/// </summary>
		public Preference()
		{
			this.modelName = "";
			this.settingCollection = new NameValueItemCollection();
		}
		
		#endregion

		#region static Fetch methods

		public static Preference Fetch(long id)
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "SELECT * FROM USER_DashboardPreferences WHERE ID = @ID";
				DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = id;
				return BaseObject.Fetch<Preference>(cmd);
			}
		}

		/// <summary>
		/// Matches on ModelName alone, with no company or user filter, and keeps the first row
		/// returned; the requested name is then written onto the result.
		/// </summary>
		public static Preference FetchName(string modelName)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM USER_DashboardPreferences WHERE ModelName = @ModelName LIMIT 1";
                DatabaseCommand.Add(cmd.Parameters, "@ModelName", SqlDbType.NVarChar, 50).Value = modelName;
                var preference = BaseObject.Fetch<Preference>(cmd);
                preference.modelName = modelName;
                return preference;
            }
        }

        #endregion

        #region properties

	    public long UserId
		{
			get { return this.userId; }
			set
			{
				// The setter stores, validates and notifies only when OnPropertyChanging accepts
				// the old and new values; the other setters follow the same pattern.
				if (OnPropertyChanging(this.userId, value))
				{
					this.userId = value;
					OnValidateProperty("UserId");
					OnPropertyChanged("UserId");
				}
			}
		}

		public string ModelName
		{
			get { return modelName; }
			set
			{
				if (OnPropertyChanging(modelName, value))
				{
					modelName = value;
					OnValidateProperty("ModelName");
					OnPropertyChanged("ModelName");
				}
			}
		}

		public NameValueItemCollection SettingCollection
		{
			get { return settingCollection; }
			set
			{
				if (OnPropertyChanging(settingCollection, value))
				{
					settingCollection = value;
					OnValidateProperty("SettingCollection");
					OnPropertyChanged("SettingCollection");
				}
			}
		}

		#endregion
		
		#region save

		public override void Save()
		{
			try
			{
				using (IDbCommand cmd = DatabaseCommand.Create())
				{
					// The insert ends with SELECT last_insert_rowid() and the update with SELECT
					// @ID, so ExecuteScalar returns the row id in both branches.
					if (IsNew)
					{
						cmd.CommandText = "INSERT INTO USER_DashboardPreferences "
			                              + "(CompanyID, UserID, ModelName, SettingCollection) "
			                              + "VALUES (@CompanyID, @UserID, @ModelName, @SettingCollection); SELECT last_insert_rowid();";
					}
					else
					{
						// An update rewrites only the settings; later changes to UserId, ModelName
						// or CompanyId are not written.
						cmd.CommandText = "UPDATE USER_DashboardPreferences SET SettingCollection = @SettingCollection WHERE ID = @ID; SELECT @ID;";
					}
					
					DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
					DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(cmd.Parameters, "@UserID", SqlDbType.Int).Value = this.userId;
					DatabaseCommand.Add(cmd.Parameters, "@ModelName", SqlDbType.VarChar, 50).Value = modelName;
                    // The settings go into the VARCHAR(500) column as the string
                    // CompressionManager produces.
                    DatabaseCommand.Add(cmd.Parameters, "@SettingCollection", SqlDbType.VarChar, 500).Value = Pelratia.Base.CompressionManager.SerializeTypeToString(this.settingCollection);
                    Id = DataField.GetValue<long>(DatabaseCommand.ExecuteScalar(cmd, Transaction));
					// The next Save now takes the UPDATE branch with the id just read back.
					IsNew = false;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		
		#endregion

		#region loadFromReader

		public override void LoadFromReader(IDataReader reader)
		{
			Id			= DataField.GetValue<long>(reader["ID"]);
			CompanyId	= DataField.GetValue<int>(reader["CompanyID"]);
			this.userId = DataField.GetValue<long>(reader["UserID"]);
			this.modelName = DataField.GetValue<string>(reader["ModelName"]);
            // The collection is cleared and refilled instead of replaced, so holders of
            // SettingCollection see the loaded values; a null result leaves it empty.
            NameValueItemCollection tempList = Pelratia.Base.CompressionManager.DeserializeTypeFromString<Pelratia.Base.ObjectModel.NameValueItemCollection>(DataField.GetValue<string>(reader["SettingCollection"]));
            this.settingCollection.Clear();
            if (tempList != null)
            {
                this.settingCollection.AddRange(tempList);
            }
		}

        #endregion

        #region delete

        public void Delete()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    
                    cmd.CommandText = "DELETE FROM USER_DashboardPreferences WHERE ID=@Id;";
                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region create utilities

	    public static string CreateTableCommand()
		{
			// ID INTEGER PRIMARY KEY makes ID the SQLite rowid, so an insert without ID gets a
			// generated value, the one last_insert_rowid() in Save returns.
			return "CREATE TABLE USER_DashboardPreferences"
			       + "(ID INTEGER PRIMARY KEY NOT NULL,CompanyID INTEGER,UserID BIGINT,ModelName VARCHAR(50),SettingCollection VARCHAR(500))";
		}

		public static string CreateTableIndexesCommand()
		{
			return "CREATE INDEX [IX_USER_DashboardPreferences_CompanyID_ModelName] ON [USER_DashboardPreferences] ([CompanyID] ASC, [ModelName] ASC);";
		}
		
		public static string ClearTableCommand()
		{
			return "DELETE FROM USER_DashboardPreferences";
		}
		
		#endregion
	}
}
