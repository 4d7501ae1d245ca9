/*
 * Pairs one date with a list of StatusDailyItem entries. The constructor sets Date through its
 * notifying setter. The list is created with the object and exposed without a setter, so callers
 * fill it in place, and adding items raises no change notification.
 */
using System;
using System.Collections.Generic;

using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
    public class JobDiaryItem : BaseObject
    {
        #region Public Constructors

        /// <summary>
        /// Assigns through the Date property, so the setter's OnPropertyChanging check applies even
        /// during construction.
        /// </summary>
        public JobDiaryItem(DateTime date)
        {
            Date = date;
        }
        #endregion

        #region Public Fields


        public DateTime Date
        {
            get
            {
                return date;
            }
            set
            {
                if (OnPropertyChanging(date, value))
                {
                    date = value;
                    OnValidateProperty("Date");
                    OnPropertyChanged("Date");
                }
            }
        }


        public List<StatusDailyItem> DailyItemCollection
        {
            get
            {
                return dailyItemCollection;
            }
        }

        #endregion

        #region Private Fields

        private DateTime date;
        private List<StatusDailyItem> dailyItemCollection = new List<StatusDailyItem>();
        #endregion
    }
}
