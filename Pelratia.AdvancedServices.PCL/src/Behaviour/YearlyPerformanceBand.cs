/*
 * YearlyPerformanceBand adds a year number to PerformaceBand. Its setter stores, validates and
 * notifies only when OnPropertyChanging returns true. The collection copies its items into a new
 * PerformaceBand list, and YearlyScoreCard scores from that list.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class YearlyPerformanceBand : PerformaceBand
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

    public class YearlyPerformanceBandCollection : BaseObjectCollection<YearlyPerformanceBand>
    {
        /// <summary>
        /// Builds a fresh list of the same references on every call; an empty collection gives an
        /// empty list.
        /// </summary>
        public IEnumerable<PerformaceBand> ToBaseTypeCollection()
        {
            var collection = new List<PerformaceBand>();

            foreach (var item in this)
            {
                collection.Add(item);
            }

            return collection;
        }
    }
}
