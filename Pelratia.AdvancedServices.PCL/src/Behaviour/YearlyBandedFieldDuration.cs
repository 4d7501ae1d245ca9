/*
 * YearlyBandedFieldDuration adds a year number to the inherited banded field values. Its setter
 * stores, validates and notifies only when OnPropertyChanging returns true. The collection copies
 * its items into a new BandedFieldDuration list for code that works on the base type, as
 * YearlyScoreCard's field figures do.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class YearlyBandedFieldDuration : BandedFieldDuration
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

    public class YearlyBandedFieldDurationCollection : BaseObjectCollection<YearlyBandedFieldDuration>
    {
        /// <summary>
        /// Builds a fresh list of the same references on every call; an empty collection gives an
        /// empty list.
        /// </summary>
        public IEnumerable<BandedFieldDuration> ToBaseTypeCollection()
        {
            var collection = new List<BandedFieldDuration>();

            foreach (var item in this)
            {
                collection.Add(item);
            }

            return collection;
        }
    }
}
