using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;
namespace Pelratia.AdvancedServices.Settings
{
	public class LoginUrlCollection : BaseObjectCollection<LoginUrl>
	{
		public static LoginUrlCollection Fill()
		{
			LoginUrlCollection result;
			using (IDbCommand databaseCommand = DatabaseCommand.Create())
			{
				databaseCommand.CommandText = "SELECT * FROM LoginUrl ";
				result = BaseObjectCollection<LoginUrl>.Fill<LoginUrlCollection>(databaseCommand);
			}
			return result;
		}
		public override void ClearCache()
		{
			using (IDbCommand databaseCommand = DatabaseCommand.Create())
			{
				databaseCommand.CommandText = "DELETE FROM LoginUrl;";
				DatabaseCommand.ExecuteNonQuery(databaseCommand, base.Transaction);
			}
		}
	}
}
