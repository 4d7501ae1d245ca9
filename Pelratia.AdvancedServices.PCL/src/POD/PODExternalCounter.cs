/*
 * Holds a company-scoped date and an integer counter, which start at the local construction time
 * and zero. Each setter stores a value only when OnPropertyChanging allows it, then validates and
 * notifies, in that order. The constructor writes the fields directly, so the initial values raise
 * no hook calls.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    public class PODExternalCounter : CompanyDataObject
    {
        public PODExternalCounter() : base()
        {
            // CounterDate is a non-nullable DateTime, so it always holds a value.
            this.counterDate = DateTime.Now;
            this.counter = 0;
        }

        #region Properties

        private DateTime counterDate;
        public DateTime CounterDate
        {
            get { return counterDate; }
            set
            {
                if(OnPropertyChanging(counterDate, value))
                {
                    counterDate = value;
                    OnValidateProperty("CounterDate");
                    OnPropertyChanged("CounterDate");
                }
            }
        }

        private int counter;
        public int Counter
        {
            get { return counter; }
            set
            {
                // A rejected change leaves the counter as it was, and neither validation nor
                // notification runs.
                if(OnPropertyChanging(counter, value))
                {
                    counter = value;
                    OnValidateProperty("Counter");
                    OnPropertyChanged("Counter");
                }
            }
        }
        #endregion
    }
}
