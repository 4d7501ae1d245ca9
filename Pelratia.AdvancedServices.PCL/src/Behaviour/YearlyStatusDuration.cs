/*
 * YearlyStatusDuration adds a year number to StatusDuration. The setter stores, validates and
 * notifies only when OnPropertyChanging returns true, and otherwise keeps the old value.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class YearlyStatusDuration : StatusDuration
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
