/*
 * Builds the scorecards for one day by calling DailyScoreCard.Fetch once per unit id, in list
 * order; duplicate ids give duplicate cards, and an empty list gives an empty collection.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Behaviour
{
	public class DailyScoreCardCollection : BaseObjectCollection<DailyScoreCard>
	{
		public static DailyScoreCardCollection Fill(List<long> unitIds, DateTime date)
		{
			DailyScoreCardCollection collection = new DailyScoreCardCollection();
			foreach (long unitId in unitIds)
				collection.Add(DailyScoreCard.Fetch(unitId, date));
			return collection;
		}
	}
}
