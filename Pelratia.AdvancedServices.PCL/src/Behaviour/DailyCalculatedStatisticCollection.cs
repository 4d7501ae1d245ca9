/*
 * Fetches the calculated statistics recorded for a unit on one day and exposes them as
 * CalculatedStatistic items for code that works with the base type.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class DailyCalculatedStatisticCollection : BaseObjectCollection<DailyCalculatedStatistic>
	{
		#region Static Methods

		public static DailyCalculatedStatisticCollection Fill(long unitId, DateTime date)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Both values are bound as parameters; the day must equal the stored DayStamp
				// exactly, time part included.
				command.CommandText = @"SELECT * FROM TR_DailyCalculatedStatistics WHERE UnitId = @UnitId AND DayStamp = @DayStamp";

				DatabaseCommand.Add(command.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
				DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date;

				return Fill<DailyCalculatedStatisticCollection>(command);
			}
		}

		#endregion

		#region CastMethods

		public IEnumerable<CalculatedStatistic> ToBaseTypeCollection()
		{
			List<CalculatedStatistic> result = new List<CalculatedStatistic>();

			// Builds a fresh list that holds the same item objects, in enumeration order.
			foreach (DailyCalculatedStatistic item in this)
			{
				result.Add(item);
			}

			return result;
		}

		#endregion
	}
}
