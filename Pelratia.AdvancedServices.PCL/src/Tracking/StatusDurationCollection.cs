/*
 * Loads the StatusDuration rows for one unit whose start time falls within a date range, and
 * returns them as a typed collection built by the inherited generic Fill helper. The query can be
 * narrowed to a single status number depending on which banded field is requested.
 */
using System.Data;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class StatusDurationCollection : BaseObjectCollection<StatusDuration>
    {
        public static StatusDurationCollection Fill(long unitId, BandedField bandedField, System.DateTime start, System.DateTime end)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // BETWEEN is inclusive at both ends, so rows starting exactly at start or end are
                // included.
                cmd.CommandText = @"SELECT * FROM StatusDuration WHERE UnitId = @UnitId AND DateTimeStart BETWEEN @FromDate AND @ToDate";

                DatabaseCommand.Add(cmd.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(cmd.Parameters, "@FromDate", SqlDbType.DateTime).Value = start;
                DatabaseCommand.Add(cmd.Parameters, "@ToDate", SqlDbType.DateTime).Value = end;

                // Only Acceleration and Deceleration add a status filter. Any other BandedField
                // value returns every status in the range.
                if (bandedField == BandedField.Acceleration)
                {
                    cmd.CommandText += " AND StatusNumber = 37";
                }

                if (bandedField == BandedField.Deceleration)
                {
                    cmd.CommandText += "  AND StatusNumber = 38";
                }

                // The status clause must be appended before this call runs the command.
                return Fill<StatusDurationCollection>(cmd);
            }
        }
    }
}
