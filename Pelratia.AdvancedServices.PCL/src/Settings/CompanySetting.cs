using System;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	/// <summary>
	/// One named setting of a company, stored as text and converted by its readers
	/// (ClientDataCache.GetCompanySettingToType). A company holds at most one row per name.
	/// </summary>
	public class CompanySetting : CompanyDataObject
	{
		/// <summary>
		/// The setting that tells which theme the app shows; 3 marks the company's custom theme.
		/// </summary>
		public const string ThemeMode = "ThemeMode";
		public const string ENABLE_SHAKE_FOR_FEEDBACK = "EnableShakeForFeedback";

		/// <summary>
		/// Head of a multi-row insert; the column order must match the values that GenerateInsert
		/// emits.
		/// </summary>
		public const string InsertSql = "INSERT INTO Companies_Settings (CompanyId, SettingName, SettingValue) VALUES ";

		private string settingName;
		private string settingValue;

		public string SettingName
		{
			get
			{
				return settingName;
			}
			set
			{
				if (OnPropertyChanging(settingName, value))
				{
					settingName = value;
					OnValidateProperty("SettingName");
					OnPropertyChanged("SettingName");
				}
			}
		}

		public string SettingValue
		{
			get
			{
				return settingValue;
			}
			set
			{
				if (OnPropertyChanging(settingValue, value))
				{
					settingValue = value;
					OnValidateProperty("SettingValue");
					OnPropertyChanged("SettingValue");
				}
			}
		}

		/// <summary>
		/// Returns the stored setting of the company with this name, or null.
		/// </summary>
		public static CompanySetting Fetch(int companyId, string settingName)
		{
			return Fetch(companyId, settingName, null);
		}

		/// <summary>
		/// Reads inside the given transaction when there is one.
		/// </summary>
		public static CompanySetting Fetch(int companyId, string settingName, IDbTransaction transaction)
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				cm.CommandText = "SELECT * FROM Companies_Settings WHERE CompanyId = @CompanyId AND SettingName = @SettingName";
				DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
				DatabaseCommand.Add(cm.Parameters, "@SettingName", SqlDbType.VarChar, 255).Value = settingName;
				return transaction == null ? Fetch<CompanySetting>(cm) : Fetch<CompanySetting>(cm, transaction);
			}
		}

		/// <summary>
		/// Always inserts; callers replace a setting by calling Delete first.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (IDbCommand cm = DatabaseCommand.Create())
				{
					cm.CommandText = "INSERT INTO Companies_Settings (CompanyId, SettingName, SettingValue) VALUES (@CompanyId, @SettingName, @SettingValue);";
					DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(cm.Parameters, "@SettingName", SqlDbType.VarChar, 255).Value = settingName;
					DatabaseCommand.Add(cm.Parameters, "@SettingValue", SqlDbType.VarChar).Value = (object)settingValue ?? DBNull.Value;
					DatabaseCommand.ExecuteNonQuery(cm, Transaction);
				}
			}
			catch (Exception ex)
			{
				Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Removes the company's row with this setting name.
		/// </summary>
		public void Delete()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				cm.CommandText = "DELETE FROM Companies_Settings WHERE CompanyId = @CompanyId AND SettingName = @SettingName";
				DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add(cm.Parameters, "@SettingName", SqlDbType.VarChar, 255).Value = settingName;
				DatabaseCommand.ExecuteNonQuery(cm, Transaction);
			}
		}

		public override void LoadFromReader(IDataReader reader)
		{
			CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
			settingName = DataField.GetValue<string>(reader["SettingName"]);
			settingValue = DataField.GetValue<string>(reader["SettingValue"]);
		}

		/// <summary>
		/// Builds one VALUES row from an XML element. The fields must stay in the same order as the
		/// columns in InsertSql.
		/// </summary>
		public static string GenerateInsert(XElement companySetting)
		{
			var sb = new System.Text.StringBuilder();
			sb.Append(SqlHelper.GenerateInsertStart<int>(companySetting, "CompanyId"));
			sb.Append(SqlHelper.GenerateInsertMerge<string>(companySetting, "SettingName"));
			sb.Append(SqlHelper.GenerateInsertMerge<string>(companySetting, "SettingValue"));
			sb.Append(SqlHelper.GenerateInsertEnd());
			return sb.ToString();
		}

		public static string CreateTableCommand()
		{
			return "CREATE TABLE Companies_Settings (CompanyId INT NOT NULL,SettingName VARCHAR(255) NOT NULL,SettingValue TEXT NULL,PRIMARY KEY (CompanyId, SettingName))";
		}

		public static string ClearTableCommand()
		{
			return "DELETE FROM Companies_Settings;";
		}
	}
}
