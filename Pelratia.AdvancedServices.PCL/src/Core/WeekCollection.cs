/*
 * Builds lists of Week objects in one of two ways. For a calendar year, it walks the days and
 * starts a new Week each time GetWeekNumber changes. For a range of year*100+week numbers, it
 * steps through them with Week.Fetch.
 */
using Pelratia.Base;
using System;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Core
{
	public class WeekCollection : System.Collections.Generic.List<Week>
	{
		public static WeekCollection Fill(int year)
		{
			WeekCollection collection = new WeekCollection();

			Week week = null;
			DateTime currentDate = new DateTime(year, 1, 1);

			int currentWeek = 0;
			int previousWeek = 0;

			for (int c = 0; c <= 365; c++)
			{
				currentWeek = DateFunctions.GetWeekNumber(currentDate);
				
				// previousWeek == 0 opens the first week on 1 January; each later change closes
				// the open week on the previous day.
				if (currentWeek != previousWeek || previousWeek == 0)
				{
					if (week != null)
					{
						week.EndDate = currentDate.AddDays(-1);
						collection.Add(week);
					}

					week = new Week() { WeekNumber = currentWeek, StartDate = currentDate, Year = year };
				}

				previousWeek = currentWeek;

				currentDate = currentDate.AddDays(1);

				if (currentDate.Year != year)
				{
					break;
				}
			}

			// The last open week ends on 31 December, the day before the loop left the year.
			if (week != null)
			{
				week.EndDate = currentDate.AddDays(-1);
				collection.Add(week);
			}

			return collection;
		}

		public static WeekCollection Fill(int fromWeekNumber, int toWeekNumber)
		{
			WeekCollection collection = new WeekCollection();
			Week week = null;
			int year = fromWeekNumber/100;
			int weekNumber = fromWeekNumber % 100;
			do
			{
				collection.Add(Week.Fetch((year * 100) + weekNumber));
				weekNumber++;
				week = Week.Fetch((year * 100) + weekNumber);
				if (week == null)
				{
					// When the next number does not exist, as after a year's last week, the walk
					// moves on to week 1 of the following year.
					week = Week.Fetch(((year + 1) * 100) + 1);
				}

				if (week == null)
				{
					break;
				}
				year = week.Year;
				weekNumber = week.WeekNumber;
			} while (((year * 100) + weekNumber) <= toWeekNumber);

			return collection;
		}

		public WeekCollection() : base()
		{
		}
	}
}
