/*
 * Records a count for one date and one creator id. Defaults are written to fields directly, with
 * no initialise bracket or clean marking. Each setter asks OnPropertyChanging before it stores,
 * validates and notifies.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// Daily counter split by creator, so several rows can share one CounterDate.
    /// </summary>
    public class PODExternalCounterBreakdown : CompanyDataObject
    {
        public PODExternalCounterBreakdown() : base()
        {
            // DateTime.Now keeps the time of day, so two objects built on the same date hold
            // different CounterDate values unless a caller trims them to the date.
            this.counterDate = DateTime.Now;
            // Zero means no creator has been set yet.
            this.creatorID = 0;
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

        private int creatorID;
        public int CreatorID
        {
            get { return creatorID; }
            set
            {
                if(OnPropertyChanging(creatorID, value))
                {
                    creatorID = value;
                    OnValidateProperty("CreatorID");
                    OnPropertyChanged("CreatorID");
                }
            }
        }

        /// <summary>
        /// The setter stores whatever count it is given; this class never increments Counter itself
        /// or checks it for a negative value.
        /// </summary>
        private int counter;
        public int Counter
        {
            get { return counter; }
            set
            {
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
