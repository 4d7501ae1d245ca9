/*
 * Loads the event counts saved for one unit on one day and can return them as a list of the
 * EventCount base type.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class DailyEventCountCollection : BaseObjectCollection<DailyEventCount>
	{
		#region Static Methods

		public static DailyEventCountCollection Fill(long unitId, DateTime date)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// A row is returned only when both the unit and DayStamp match exactly.
				command.CommandText = @"SELECT * FROM TR_DailyEventCounts WHERE UnitId = @UnitId AND DayStamp = @DayStamp";

				DatabaseCommand.Add(command.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
				DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date;

				return Fill<DailyEventCountCollection>(command);
			}
		}

		#endregion

		#region CastMethods

		public IEnumerable<EventCount> ToBaseTypeCollection()
		{
			List<EventCount> result = new List<EventCount>();

			// Copies the items into a new list so callers get a plain base-typed sequence.
			foreach (DailyEventCount item in this)
			{
				result.Add(item);
			}

			return result;
		}

		#endregion
	}
}
