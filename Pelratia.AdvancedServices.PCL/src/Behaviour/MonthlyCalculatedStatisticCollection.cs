/*
 * Loads the calculated statistics stored for one unit and month and can expose them as base
 * CalculatedStatistic items. The query filters on both keys through parameters, and the base Fill
 * turns each row into an object.
 */
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class MonthlyCalculatedStatisticCollection : BaseObjectCollection<MonthlyCalculatedStatistic>
    {
        public static MonthlyCalculatedStatisticCollection Fill(long unitId, int monthNumber)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_MonthlyCalculatedStatistics WHERE UnitId = @UnitID AND MonthNumber = @MonthNumber";
                // unitId is a long bound as BigInt and compared against the int UnitID column.
                DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;

                return Fill<MonthlyCalculatedStatisticCollection>(command);
            }
        }

        public IEnumerable<CalculatedStatistic> ToBaseTypeCollection()
        {
            // The list is built fresh on each call, so it does not follow later additions to or
            // removals from the collection.
            var baseList = new List<CalculatedStatistic>();

            foreach (var calcStat in this)
            {
                baseList.Add(calcStat);
            }

            return baseList;
        }
    }
}
