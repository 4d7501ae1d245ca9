/*
 * Describes one numbered week of a year with its first and last day. It converts between a Week
 * and a combined year*100+week number. Every lookup rebuilds that year's weeks through
 * WeekCollection.Fill.
 */
using System;
using System.Linq;

namespace Pelratia.AdvancedServices.Core
{
	public class Week
	{
		private int weekNumber;
		private int year;
		private DateTime startDate;
		private DateTime endDate;

		public int WeekNumber
		{
			get
			{
				return weekNumber;
			}
			set
			{
				weekNumber = value;
			}
		}

		public int Year
		{
			get
			{
				return year;
			}
			set
			{
				year = value;
			}
		}

		public DateTime StartDate
		{
			get
			{
				return startDate;
			}
			set
			{
				startDate = value;
			}
		}

		public string FromDateString
		{
			get
			{
				return "(" + Pelratia.Base.DateFunctions.DateString(startDate) + ")";
			}
		}

		public DateTime EndDate
		{
			get
			{
				return endDate;
			}
			set
			{
				endDate = value;
			}
		}

		public Week()
		{
		}

		/// <summary>
		/// Week 7 of 2024 gives 202407; Fetch splits such a number back with / 100 and % 100.
		/// </summary>
		public int ToTrackingWeekNumber()
		{
			return year * 100 + weekNumber;
		}

		public static Week Fetch(int weekNumber)
		{
			int year = weekNumber / 100;
			int week = weekNumber % 100;
			return WeekCollection.Fill(year).Where(o => o.WeekNumber == week).SingleOrDefault();
		}

		public static Week Current()
		{
			DateTime now = DateTime.Now;
			now = now.Date;
			// The time of day is dropped so today compares against the midnight dates Fill builds;
			// the result is null if no week covers today.
			return WeekCollection.Fill(now.Year).Where(o => (now >= o.StartDate) && (now <= o.EndDate)).SingleOrDefault();
		}

		public override string ToString()
		{
			return weekNumber.ToString() + " (" + Pelratia.Base.DateFunctions.DateString(startDate) + " - " + Pelratia.Base.DateFunctions.DateString(endDate) + ")";
		}

		public string ToShortString()
		{
            return string.Format("Week {0} {1}", weekNumber, year);
		}
	}
}
