/*
 * Loads every daily banded field duration row stored for one unit and one exact DayStamp, and can
 * return the results typed as the BandedFieldDuration base class.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class DailyBandedFieldDurationCollection : BaseObjectCollection<DailyBandedFieldDuration>
	{
		#region Static Methods

		public static DailyBandedFieldDurationCollection Fill(long unitId, DateTime date)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// DayStamp is matched by equality, so date must carry the same time part as the
				// saved value; a date with a different time matches no rows.
				command.CommandText = @"SELECT * FROM TR_DailyBandedFieldDurations WHERE UnitId = @UnitId AND DayStamp = @DayStamp";

				DatabaseCommand.Add(command.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
				DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date;

				return Fill<DailyBandedFieldDurationCollection>(command);
			}
		}

		#endregion

		#region CastMethods

		public IEnumerable<BandedFieldDuration> ToBaseTypeCollection()
		{
			List<BandedFieldDuration> result = new List<BandedFieldDuration>();

			// Copies each item into a new list, so later changes to this collection's membership
			// do not reach the returned list.
			foreach (DailyBandedFieldDuration item in this)
			{
				result.Add(item);
			}

			return result;
		}

		#endregion
	}
}
