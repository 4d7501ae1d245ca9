/*
 * YearlyCalculatedStatistic adds a year number to CalculatedStatistic. Its setter stores,
 * validates and notifies only when OnPropertyChanging returns true. The collection copies its
 * items into a new CalculatedStatistic list, which is how YearlyScoreCard reads its distance, fuel
 * and per-hour rate statistics.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class YearlyCalculatedStatistic : CalculatedStatistic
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

    public class YearlyCalculatedStatisticCollection : BaseObjectCollection<YearlyCalculatedStatistic>
    {
        /// <summary>
        /// Builds a fresh list of the same references on every call; an empty collection gives an
        /// empty list.
        /// </summary>
        public IEnumerable<CalculatedStatistic> ToBaseTypeCollection()
        {
            var collection = new List<CalculatedStatistic>();

            foreach (var item in this)
            {
                collection.Add(item);
            }

            return collection;
        }
    }
}
