/*
 * YearlyMaxMin adds a year number to TrackingMaxMinBase. The setter stores the value, validates it
 * and raises change notification only when OnPropertyChanging returns true; otherwise the old
 * value stays.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class YearlyMaxMin : TrackingMaxMinBase
    {
        private int yearNumber;
        public int YearNumber
        {
            get { return yearNumber; }
            set
            {
                if (OnPropertyChanging(this.yearNumber, value))
                {
                    this.yearNumber = value;
                    this.OnValidateProperty("YearNumber");
                    this.OnPropertyChanged("YearNumber");
                }
            }
        }
    }
}
