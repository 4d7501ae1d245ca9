/*
 * Loads STP_PublishedDocuments rows into a collection through the base Fill helper, either all of
 * them or those for one document GUID, oldest PublishedOn first.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;

using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Compliance
{
	public class PublishedDocumentCollection : BaseObjectCollection<PublishedDocument>
	{
		/// <summary>
		/// Has no CompanyId filter, so it returns rows for every company.
		/// </summary>
		public static PublishedDocumentCollection Fill()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM STP_PublishedDocuments ORDER BY PublishedOn";

				return Fill<PublishedDocumentCollection>(command);
			}
		}

		public static PublishedDocumentCollection Fill(string documentGuid)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "SELECT * FROM STP_PublishedDocuments WHERE DocumentGuid = @DocumentGuid ORDER BY PublishedOn";

				// Sized to match the VARCHAR(50) DocumentGuid column.
				DatabaseCommand.Add(command.Parameters, "@DocumentGuid", SqlDbType.VarChar, 50).Value = documentGuid;

				return Fill<PublishedDocumentCollection>(command);
			}
		}
	}
}
