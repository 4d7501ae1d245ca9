/*
 * Loads the members of one activity group into a typed collection, and can empty the whole member
 * table. Fill builds a parameterised SELECT filtered by group and passes it to the base class's
 * generic Fill.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    #region Using Directives

    using System.Data;

    using Pelratia.Base.ObjectModel;

    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base.DataAccess;

    #endregion

    public class TimesheetActivityGroupMemberCollection : BaseObjectCollection<TimesheetActivityGroupMember>
    {
        # region Methods

        public static TimesheetActivityGroupMemberCollection Fill(long groupId)
        {
            using (var command = DatabaseCommand.Create())
            { 
                command.CommandText = "SELECT * FROM STP_TimesheetActivityGroupMembers WHERE GroupId = @GroupId";

                DatabaseCommand.Add(command.Parameters, "@GroupId", SqlDbType.BigInt).Value = groupId;

                return Fill<TimesheetActivityGroupMemberCollection>(command);
            }
        }

        /// <summary>
        /// Deletes all rows in the table, for every company, inside the collection's Transaction.
        /// </summary>
        public override void ClearCache()
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM STP_TimesheetActivityGroupMembers;";

                command.ExecuteNonQuery(Transaction);
            }
        }

        # endregion
    }
}
