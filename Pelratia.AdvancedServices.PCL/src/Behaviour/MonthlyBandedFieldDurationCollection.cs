/*
 * Fetches the monthly banded field durations for one unit and month, and can return them as base
 * BandedFieldDuration items. Fill puts both keys in parameters and leaves building the objects to
 * the base collection.
 */
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class MonthlyBandedFieldDurationCollection : BaseObjectCollection<MonthlyBandedFieldDuration>
    {
        public static MonthlyBandedFieldDurationCollection Fill(long unitId, int monthNumber)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_MonthlyBandedFieldDurations WHERE UnitID = @UnitID AND MonthNumber = @MonthNumber";
                // The long unitId is bound as BigInt even though the table's UnitID column is int.
                DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@MonthNumber", SqlDbType.Int).Value = monthNumber;

                return Fill<MonthlyBandedFieldDurationCollection>(command);
            }
        }

        public IEnumerable<BandedFieldDuration> ToBaseTypeCollection()
        {
            // The items are copied into a new list, so the result is a snapshot that later changes
            // to the collection do not affect.
            var baseList = new List<BandedFieldDuration>();

            foreach (var bandedFieldDuration in this)
            {
                baseList.Add(bandedFieldDuration);
            }

            return baseList;
        }
    }
}
