using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	/// <summary>
	/// The settings of a company, as the server sends them and as the local cache holds them.
	/// </summary>
	public class CompanySettingCollection : BaseObjectCollection<CompanySetting>
	{
		/// <summary>
		/// Loads every cached setting.
		/// </summary>
		public static CompanySettingCollection Fill()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				cm.CommandText = "SELECT * FROM Companies_Settings";
				return Fill<CompanySettingCollection>(cm);
			}
		}

		/// <summary>
		/// Loads the cached settings of one company.
		/// </summary>
		public static CompanySettingCollection Fill(int companyId)
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				cm.CommandText = "SELECT * FROM Companies_Settings WHERE CompanyId = @CompanyId";
				DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
				return Fill<CompanySettingCollection>(cm);
			}
		}

		/// <summary>
		/// Deletes every cached setting of every company.
		/// </summary>
		public override void ClearCache()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				cm.CommandText = CompanySetting.ClearTableCommand();
				DatabaseCommand.ExecuteNonQuery(cm, Transaction);
			}
		}

		/// <summary>
		/// DeleteAndSave replaces the whole cache with this collection.
		/// </summary>
		public override void Delete()
		{
			ClearCache();
		}
	}
}
