/*
 * Holds one day's summary counters: a day plus totals for Count, Cancelled, Complete, Confirmed,
 * UnConfirmed and UnConformed, each set through the check, validate and notify pattern. No logic
 * ties the counters together; nothing here keeps, say, Confirmed plus UnConfirmed equal to Count.
 */
#region Imports

using System;
using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Jobs
{
	public class DailySummary : BaseObject
	{
		#region Declarations

		private DateTime day;
		public DateTime Day
		{
			get { return day; }
			set
			{
				if (OnPropertyChanging(day, value))
				{
					day = value;
					OnValidateProperty("Day");
					OnPropertyChanged("Day");
				}
			}
		}

		private int count;
		public int Count
		{
			get { return count; }
			set
			{
				if (OnPropertyChanging(count, value))
				{
					count = value;
					OnValidateProperty("Count");
					OnPropertyChanged("Count");
				}
			}
		}

		private int cancelled;
		public int Cancelled
		{
			get { return cancelled; }
			set
			{
				if (OnPropertyChanging(cancelled, value))
				{
					cancelled = value;
					OnValidateProperty("Cancelled");
					OnPropertyChanged("Cancelled");
				}
			}
		}

		private int complete;
		public int Complete
		{
			get { return complete; }
			set
			{
				if (OnPropertyChanging(complete, value))
				{
					complete = value;
					OnValidateProperty("Complete");
					OnPropertyChanged("Complete");
				}
			}
		}

		private int confirmed;
		public int Confirmed
		{
			get { return confirmed; }
			set
			{
				if (OnPropertyChanging(confirmed, value))
				{
					confirmed = value;
					OnValidateProperty("Confirmed");
					OnPropertyChanged("Confirmed");
				}
			}
		}

		/// <summary>
		/// UnConfirmed and UnConformed below are separate counters with near-identical names, each
		/// with its own field and event name.
		/// </summary>
		private int unConfirmed;
		public int UnConfirmed
		{
			get { return unConfirmed; }
			set
			{
				if (OnPropertyChanging(unConfirmed, value))
				{
					unConfirmed = value;
					OnValidateProperty("UnConfirmed");
					OnPropertyChanged("UnConfirmed");
				}
			}
		}

		private int unConformed;
		public int UnConformed
		{
			get { return unConformed; }
			set
			{
				if (OnPropertyChanging(unConformed, value))
				{
					unConformed = value;
					OnValidateProperty("UnConformed");
					OnPropertyChanged("UnConformed");
				}
			}
		}
		
		#endregion

		/// <summary>
		/// Sets nothing, so Day starts as DateTime.MinValue and every counter starts at 0.
		/// </summary>
		public DailySummary()
		{
		}
	}
}
