/*
 * YearlyEventCount adds a year number to EventCount. Its setter updates, validates and notifies
 * only when OnPropertyChanging returns true. The collection hands its items on as a new EventCount
 * list, and YearlyScoreCard counts its events by type from that list.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class YearlyEventCount : EventCount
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

    public class YearlyEventCountCollection : BaseObjectCollection<YearlyEventCount>
    {
        /// <summary>
        /// Each call returns a new list holding the same references; nothing is cached.
        /// </summary>
        public IEnumerable<EventCount> ToBaseTypeCollection()
        {
            var collection = new List<EventCount>();

            foreach (var item in this)
            {
                collection.Add(item);
            }

            return collection;
        }
    }
}
