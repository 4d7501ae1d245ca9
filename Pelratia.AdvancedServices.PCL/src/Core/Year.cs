/*
 * Wraps a calendar year number and derives its first moment, its last whole second and its number
 * of days.
 */
using System;
using System.Globalization;

namespace Pelratia.AdvancedServices.Core{
	public class Year
	{
		private int number;

		public int Number
		{
			get
			{
				return number;
			}
			set
			{
				number = value;
			}
		}

		public DateTime StartDate
		{
			get 
			{
				return new DateTime(number, 1, 1, 0, 0, 0);
			}
		}

		public DateTime EndDate
		{
			get 
			{
				return new DateTime(number, 12, 31, 23, 59, 59);
			}
		}

		public int NumberOfDays
		{
			get
			{
				// A new DateTimeFormatInfo is culture-independent and uses the Gregorian calendar,
				// so 2024 gives 366.
				DateTimeFormatInfo info = new DateTimeFormatInfo();
				return info.Calendar.GetDaysInYear(number);
			}
		}

		public Year() : base()
		{
		}
	}
}
