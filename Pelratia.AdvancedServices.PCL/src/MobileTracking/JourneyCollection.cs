/*
 * Loads the journeys logged on one calendar day. The query selects rows whose LocalTime falls
 * between midnight and the day's last second and sorts them by LocalTime. It then hands the
 * command to the base collection's Fill, which builds the Journey objects.
 */
namespace Pelratia.AdvancedServices.MobileTracking
{
	using System;
	using System.Data;
    using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a collection of Journey objects
	/// </summary>
	/// <remarks>Generated 05/07/2010 09:23:47</remarks>
    public class JourneyCollection : BaseObjectCollection<Journey>
    {
        public static JourneyCollection Fill(DateTime forDay)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText =
                    string.Format("SELECT JourneyId, LocalTime, Registration, DriverName FROM TR_MobileLocation WHERE LocalTime between @FromDate and @ToDate GROUP BY JourneyId ORDER BY LocalTime");                    

                DatabaseCommand.Add(command.Parameters, "@FromDate", SqlDbType.DateTime).Value = forDay.Date;
                // The upper bound is one second before the next midnight. So a forDay of 14:30
                // searches from 00:00:00 to 23:59:59 of that day, and the time part of forDay is
                // ignored.
                DatabaseCommand.Add(command.Parameters, "@ToDate", SqlDbType.DateTime).Value = forDay.Date.AddDays(1).AddSeconds(-1);

                // The result is returned inside the using block, so the command is disposed only
                // after Fill has finished with it.
                return Fill<JourneyCollection>(command);
            }
        }
    }
}
