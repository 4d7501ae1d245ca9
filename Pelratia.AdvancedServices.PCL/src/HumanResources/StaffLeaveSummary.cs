/*
 * Holds one staff member's leave allowance and days taken over an optional period, and derives the
 * days left for display; the class has no database methods. DaysAvailable and DaysAvailableSummary
 * are computed on every read and have no setters. The Allowance and DaysTaken setters therefore
 * raise notices for both derived properties as well as for themselves.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class StaffLeaveSummary : CompanyDataObject
	{
		private Int64 staffId;
		/// <summary>
		/// The period bounds are nullable and take no part in the derived figures.
		/// </summary>
		private DateTime? fromPeriodDate;
		private DateTime? toPeriodDate;
		private Double allowance;
		private Double daysTaken;

		public Int64 StaffId
		{
			get { return staffId; }
			set
			{
				if (OnPropertyChanging(staffId, value))
				{
					staffId = value;
					OnValidateProperty("StaffId");
					OnPropertyChanged("StaffId");
				}
			}
		}

		public DateTime? FromPeriodDate
		{
			get { return fromPeriodDate; }
			set
			{
				if (OnPropertyChanging(fromPeriodDate, value))
				{
					fromPeriodDate = value;
					OnValidateProperty("FromPeriodDate");
					OnPropertyChanged("FromPeriodDate");
				}
			}
		}

		public DateTime? ToPeriodDate
		{
			get { return toPeriodDate; }
			set
			{
				if (OnPropertyChanging(toPeriodDate, value))
				{
					toPeriodDate = value;
					OnValidateProperty("ToPeriodDate");
					OnPropertyChanged("ToPeriodDate");
				}
			}
		}

		public Double Allowance
		{
			get { return allowance; }
			set
			{
				if (OnPropertyChanging(allowance, value))
				{
					allowance = value;
					OnValidateProperty("Allowance");
					OnPropertyChanged("Allowance");
                    OnPropertyChanged("DaysAvailable");
                    OnPropertyChanged("DaysAvailableSummary");
				}
			}
		}

		public Double DaysTaken
		{
			get { return daysTaken; }
			set
			{
				if (OnPropertyChanging(daysTaken, value))
				{
                    daysTaken = value;
					OnValidateProperty("DaysTaken");
					OnPropertyChanged("DaysTaken");
                    OnPropertyChanged("DaysAvailable");
                    OnPropertyChanged("DaysAvailableSummary");
                }
			}
		}

		public Double DaysAvailable
		{
			get { return Allowance - daysTaken; }
		}

		public StaffLeaveSummary()
		{
		}

        /// <summary>
        /// Uses the singular only when exactly 1 day is left: Allowance 10 and DaysTaken 9 give "1
        /// day", DaysTaken 7.5 gives "2.5 days", and 0 or a negative value takes the plural. The
        /// number is formatted with the current culture.
        /// </summary>
        public String DaysAvailableSummary
        {
            get { 
                return (DaysAvailable.ToString() + " day" + (DaysAvailable == 1 ? "" : "s")); 
            }
        }
	}
}
