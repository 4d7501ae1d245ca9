/*
 * Loads the daily status durations of one unit for one day and can hand them out as plain
 * StatusDuration items. Fill binds both values as parameters and lets the base collection build
 * the objects from the rows.
 */
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class DailyStatusDurationCollection : BaseObjectCollection<DailyStatusDuration>
    {
        public static DailyStatusDurationCollection Fill(long unitId, System.DateTime date)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // DayStamp is compared for equality, so the date passed in must carry the same
                // time part as the stored value.
                command.CommandText = "SELECT * FROM TR_DailyStatusDurations WHERE UnitId = @UnitId AND DayStamp = @DayStamp";
                DatabaseCommand.Add(command.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date;

                return Fill<DailyStatusDurationCollection>(command);
            }
        }

        public IEnumerable<StatusDuration> ToBaseTypeCollection()
        {
            // A new list is built on each call, so later changes to this collection do not show up
            // in the returned sequence.
            var baseList = new List<StatusDuration>();

            foreach (var statusDur in this)
            {
                baseList.Add(statusDur);
            }

            return baseList;
        }
    }
}
