/*
 * Loads and clears stored defect masks. Fill reads one company's rows, ordered by Depot then
 * Value, into a new collection, and ClearCache deletes rows from the table.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class DefectMaskCollection : BaseObjectCollection<DefectMask>
    {
        public static DefectMaskCollection Fill(Int32 companyId)
        {
            String commandText = "SELECT * FROM [PDA_DefectMasks] where [CompanyId] = @CompanyId ORDER BY Depot,Value";

            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = commandText;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                // Rows are read through the base Fill and then copied into a fresh collection,
                // which is what the method returns.
                DefectMaskCollection returnList = Fill<DefectMaskCollection>(command);

                DefectMaskCollection returnValue = new DefectMaskCollection();
                returnValue.AddRange(returnList);

                return returnValue;
            }
        }

        public override void ClearCache()
        {
            using (var command = DatabaseCommand.Create())
            {
                // There is no company filter, so every company's masks are removed, inside the
                // collection's Transaction.
                command.CommandText = "DELETE FROM PDA_DefectMasks;";
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
