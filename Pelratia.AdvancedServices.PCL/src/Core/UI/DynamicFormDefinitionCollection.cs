/*
 * Loads dynamic form definitions either for every company or for a single company. ClearCache
 * deletes every row from the UI_DynamicForms table within the collection's Transaction, regardless
 * of what was loaded.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;
namespace Pelratia.AdvancedServices.Core.UI
{
	/// <summary>
	/// This is a object collection for DynamicFormDefinition.
	/// </summary>
	public class DynamicFormDefinitionCollection : BaseObjectCollection<DynamicFormDefinition>
	{
		public static DynamicFormDefinitionCollection Fill()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				// No filter, so every company's forms are returned.
				cm.CommandText = @"SELECT * FROM UI_DynamicForms";
				return Fill<DynamicFormDefinitionCollection>(cm);
			}
		}
		public static DynamicFormDefinitionCollection Fill(int companyId)
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				// Returns only rows whose CompanyId equals the given value.
				cm.CommandText = @"SELECT * FROM UI_DynamicForms WHERE CompanyId = @CompanyId";
				DatabaseCommand.Add(cm.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
				return Fill<DynamicFormDefinitionCollection>(cm);
			}
		}
		public override void ClearCache()
		{
			using (IDbCommand cm = DatabaseCommand.Create())
			{
				// Deletes all rows of the table for every company, not only those held in this
				// collection.
				cm.CommandText = "DELETE FROM [UI_DynamicForms];";
				DatabaseCommand.ExecuteNonQuery(cm, Transaction);
			}
		}
	}
}
