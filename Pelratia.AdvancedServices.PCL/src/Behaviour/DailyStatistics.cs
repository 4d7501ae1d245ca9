/*
 * A Statistic tagged with the day it belongs to; the DayStamp setter stores the value and raises
 * validation and change notification only when OnPropertyChanging allows the change.
 */
using System;
using Pelratia.AdvancedServices.Behaviour.Base;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class DailyStatistics : Statistic
    {
        private DateTime dayStamp;
        public DateTime DayStamp
        {
            get { return dayStamp; }
            set
            {
                if (this.OnPropertyChanging(dayStamp, value))
                {
                    dayStamp = value;
                    OnValidateProperty("DayStamp");
                    OnPropertyChanged("DayStamp");
                }
            }
        }
    }
}
