/*
 * Reads all performance band rows saved for a unit on a given day and can return them as
 * PerformaceBand items.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class DailyPerformanceBandCollection : BaseObjectCollection<DailyPerformanceBand>
	{
		#region Static Methods

		public static DailyPerformanceBandCollection Fill(long unitId, DateTime date)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// A unit can have several rows for one day, one per indicator number, so the
				// result may hold more than one item.
				command.CommandText = @"SELECT * FROM TR_DailyPerformanceBands WHERE UnitId = @UnitId AND DayStamp = @DayStamp";

				DatabaseCommand.Add(command.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
				DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date;

				return Fill<DailyPerformanceBandCollection>(command);
			}
		}

		#endregion

		#region CastMethods

		public IEnumerable<PerformaceBand> ToBaseTypeCollection()
		{
			List<PerformaceBand> result = new List<PerformaceBand>();

			// Each item is added unchanged to a new list of the base type.
			foreach (DailyPerformanceBand item in this)
			{
				result.Add(item);
			}

			return result;
		}

		#endregion
	}
}
