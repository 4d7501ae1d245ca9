/*
 * Loads every row of STP_DocumentGroups, with no filter by company, into a DocumentGroupCollection
 * ordered by GroupName, using the inherited generic Fill.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
	public class DocumentGroupCollection : BaseObjectCollection<DocumentGroup>
	{
		public static DocumentGroupCollection Fill()
		{
		    DocumentGroupCollection collection;

			using (IDbCommand command = DatabaseCommand.Create())
			{
                command.CommandText = "SELECT * FROM STP_DocumentGroups ORDER BY GroupName";

                collection = Fill<DocumentGroupCollection>(command);
            }

			return collection;
		}
	}
}
