/*
 * Holds a from time, a to time and two day counts as bindable values. Each setter passes the value
 * through OnPropertyChanging, OnValidateProperty and OnPropertyChanged. Nothing here computes the
 * values or saves them.
 */
using System;
namespace Pelratia.AdvancedServices.HumanResources
{
    public class HolidayDaysResult : Core.ObjectModel.CompanyDataObject
	{
		
		private DateTime fromTime;
		private DateTime toTime;

		private int days;
        /// <summary>
        /// A double, so part days such as 0.5 can be held, while Days is a whole number.
        /// </summary>
        private double holidayDays;
		#region Vars

		public DateTime FromTime
		{
			get { return fromTime; }
			set
			{
				if (OnPropertyChanging(fromTime, value))
				{
					this.fromTime = value;
					OnValidateProperty("FromTime");
					OnPropertyChanged("FromTime");
				}
			}
		}


		public DateTime ToTime
		{
			get { return toTime; }
			set
			{
				if (OnPropertyChanging(toTime, value))
				{
					this.toTime = value;
					OnValidateProperty("ToTime");
					OnPropertyChanged("ToTime");
				}
			}
		}

       
        public int Days
		{
			get { return days; }
			set
			{
				if (OnPropertyChanging(days, value))
				{
					this.days = value;
					OnValidateProperty("Days");
					OnPropertyChanged("Days");
				}
			}
		}

	    
        public double HolidayDays
		{
            get { return holidayDays; }
			set
			{
                if (OnPropertyChanging(holidayDays, value))
				{
                    this.holidayDays = value;
                    OnValidateProperty("HolidayDays");
                    OnPropertyChanged("HolidayDays");
				}
			}
		}


		#endregion
	}
}
