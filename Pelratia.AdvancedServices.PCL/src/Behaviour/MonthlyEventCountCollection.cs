/*
 * Gets the event counts saved for one unit and month, and can return them as base EventCount
 * items. Both keys go in as parameters, and the base Fill builds one object per row.
 */
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class MonthlyEventCountCollection : BaseObjectCollection<MonthlyEventCount>
    {
        public static MonthlyEventCountCollection Fill(long unitId, int monthNumber)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_MonthlyEventCounts WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber";
                DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;

                return Fill<MonthlyEventCountCollection>(command);
            }
        }

        public IEnumerable<EventCount> ToBaseTypeCollection()
        {
            // Copying into a new list gives the caller a separate snapshot typed as the base
            // class.
            var baseList = new List<EventCount>();

            foreach (var evCount in this)
            {
                baseList.Add(evCount);
            }

            return baseList;
        }
    }
}
