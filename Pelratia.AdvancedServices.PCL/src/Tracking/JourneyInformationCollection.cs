/*
 * Loads, ordered by start time, every UnitJourneyReport row for one unit whose start and end both
 * fall inside the given range, handing the command to the base collection's Fill.
 */
using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class JourneyInformationCollection : BaseObjectCollection<JourneyInformation>
    {
        public static JourneyInformationCollection Fill(long unitId, DateTime start, DateTime end) {
            using (var cmd = DatabaseCommand.Create()) {
                // Journeys crossing either bound are left out: 23:50 to 00:20 is excluded from a
                // range ending at midnight.
                cmd.CommandText = "SELECT * FROM UnitJourneyReport WHERE UnitId = @UnitId AND (DateTimeStart >= @FromDate and DateTimeEnd <= @ToDate)  ORDER BY DateTimeStart;";
                DatabaseCommand.Add(cmd.Parameters, "@UnitId", SqlDbType.Int).Value = unitId;
                DatabaseCommand.Add(cmd.Parameters, "@FromDate", SqlDbType.DateTime).Value = start;
                DatabaseCommand.Add(cmd.Parameters, "@ToDate", SqlDbType.DateTime).Value = end;
                return Fill<JourneyInformationCollection>(cmd);
            }
        }
    }
}
