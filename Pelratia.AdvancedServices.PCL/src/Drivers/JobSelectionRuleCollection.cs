/*
 * Loads job selection rules from MANIFEST_JobSelectionRule, either all of them or those of one
 * company. It can also check whether any rule exists and empty the table.
 */
namespace Pelratia.AdvancedServices.Drivers
{
    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;
    using System.Data;

    public class JobSelectionRuleCollection : BaseObjectCollection<JobSelectionRule>
    {
        /// <summary>
        /// There is no ORDER BY, so the database decides the order of the rules.
        /// </summary>
        public static JobSelectionRuleCollection Fill()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM [MANIFEST_JobSelectionRule]";
                return BaseObjectCollection<JobSelectionRule>.Fill<JobSelectionRuleCollection>(command);
            }
        }

        public static JobSelectionRuleCollection Fill(int companyId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM [MANIFEST_JobSelectionRule] WHERE CompanyId = @CompanyId";
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                return BaseObjectCollection<JobSelectionRule>.Fill<JobSelectionRuleCollection>(command);
            }
        }

        /// <summary>
        /// LIMIT 1 caps the result at one row, so the count is 1 exactly when at least one rule
        /// exists in any company.
        /// </summary>
        public static bool HasJobSelectionRules()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT Id FROM [MANIFEST_JobSelectionRule] LIMIT 1";
                if (BaseObjectCollection<JobSelectionRule>.Fill<JobSelectionRuleCollection>(command, true).Count == 1)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes every rule for all companies. Rows in MANIFEST_JobSelectionClause are left in
        /// place.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [MANIFEST_JobSelectionRule];";
                DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
            }
        }
    }
}
