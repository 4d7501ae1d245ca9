/*
 * A per-date status record holding a date, a count and an overall status code, built on DataObject
 * rather than CompanyDataObject. Each setter uses the guarded sequence of OnPropertyChanging,
 * store, OnValidateProperty and OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StatusDailyItem : DataObject
    {
        /// <summary>
        /// No constructor sets Date, so a new item holds DateTime.MinValue until assigned. Count
        /// and OverallStatus start at zero.
        /// </summary>
        private DateTime date;
        public DateTime Date
        {
            get { return date; }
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

        private int count;
        public int Count
        {
            get { return count; }
            set
            {
                if (OnPropertyChanging(count, value))
                {
                    count = value;
                    OnValidateProperty("Count");
                    OnPropertyChanged("Count");
                }
            }
        }

        /// <summary>
        /// A plain integer with no range check in its setter; this class gives the code no further
        /// meaning.
        /// </summary>
        private int overallStatus;
        public int OverallStatus
        {
            get { return overallStatus; }
            set
            {
                if (OnPropertyChanging(overallStatus, value))
                {
                    overallStatus = value;
                    OnValidateProperty("OverallStatus");
                    OnPropertyChanged("OverallStatus");
                }
            }
        }
    }
}
