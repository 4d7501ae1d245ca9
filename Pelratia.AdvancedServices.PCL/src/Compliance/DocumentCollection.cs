/*
 * Loads Document rows from STP_Documents into a DocumentCollection, either every row or just one
 * group's, always ordered by GroupId and then VersionDate so that a group's versions sit together,
 * earliest first. Both overloads hand their command to the inherited generic Fill.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
	public class DocumentCollection : BaseObjectCollection<Document>
	{
		public static DocumentCollection Fill()
		{
			DocumentCollection collection;

			using (IDbCommand command = DatabaseCommand.Create())
			{
                command.CommandText = "SELECT * FROM STP_Documents ORDER BY GroupId, VersionDate";

                collection = Fill<DocumentCollection>(command);
			}

			return collection;
		}

        public static DocumentCollection Fill(long groupId)
        {
            DocumentCollection collection;

            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM STP_Documents WHERE GroupId = @GroupId ORDER BY GroupId, VersionDate";
                // The group id is bound as a BigInt parameter instead of being written into the
                // SQL text.
                DatabaseCommand.Add(command.Parameters, "@GroupId", SqlDbType.BigInt).Value = groupId;

                collection = Fill<DocumentCollection>(command);
            }

            return collection;
        }
	}
}
