/*
 * Holds the totals for one tachograph period between PeriodStart and PeriodEnd, along with the
 * location history ids and tacho duration record ids that bound it. A typed collection of such
 * periods is also provided. Every property simply stores its value, with no change check,
 * validation or notification, and nothing here derives one value from another.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
	public class TachographPeriods : DataObject
	{

        #region Public Properties

        private DateTime periodStart;
        public DateTime PeriodStart
        {
            get { return periodStart; }
            set
            {
                periodStart = value;
            }
        }

        private DateTime periodEnd;
        public DateTime PeriodEnd
        {
            get { return periodEnd; }
            set
            {
                periodEnd = value;
            }
        }

        private long locationHistoryStartId;
        public long LocationHistoryStartId
        {
            get { return locationHistoryStartId; }
            set
            {
                locationHistoryStartId = value;
            }
        }

        private long locationHistoryEndId;
        public long LocationHistoryEndId
        {
            get { return locationHistoryEndId; }
            set
            {
                locationHistoryEndId = value;
            }
        }

        /// <summary>
        /// The four category totals are independent ints, and this code does not fix their unit.
        /// </summary>
        private int totalDrivingTime;
        public int TotalDrivingTime
        {
            get { return totalDrivingTime; }
            set
            {
                totalDrivingTime = value;
            }
        }

        private int totalWorkingTime;
        public int TotalWorkingTime
        {
            get { return totalWorkingTime; }
            set
            {
                totalWorkingTime = value;
            }
        }

        private int totalAvailabilityTime;
        public int TotalAvailabilityTime
        {
            get { return totalAvailabilityTime; }
            set
            {
                totalAvailabilityTime = value;
            }
        }

        private int totalRestTime;
        public int TotalRestTime
        {
            get { return totalRestTime; }
            set
            {
                totalRestTime = value;
            }
        }

        /// <summary>
        /// Stored separately rather than summed from the four totals above, so a caller who changes
        /// one of those totals must update this value as well.
        /// </summary>
        private int overallTotals;
        public int OverallTotals
        {
            get { return overallTotals; }
            set
            {
                overallTotals = value;
            }
        }

        /// <summary>
        /// Two id pairs bound the period: one for the rest duration records and one for the
        /// duration records. All four default to 0, which this class treats like any other value.
        /// </summary>
        private long tachoDurationRestStartId;
        public long TachoDurationRestStartId
        {
            get { return tachoDurationRestStartId; }
            set
            {
                tachoDurationRestStartId = value;
            }
        }

        private long tachoDurationRestEndId;
        public long TachoDurationRestEndId
        {
            get { return tachoDurationRestEndId; }
            set
            {
                tachoDurationRestEndId = value;
            }
        }

        private long tachoDurationStartId;
        public long TachoDurationStartId
        {
            get { return tachoDurationStartId; }
            set
            {
                tachoDurationStartId = value;
            }
        }

        private long tachoDurationEndId;
        public long TachoDurationEndId
        {
            get { return tachoDurationEndId; }
            set
            {
                tachoDurationEndId = value;
            }
        }

        #endregion

        #region Constructor

        public TachographPeriods()
        {
            // Both bounds come from separate DateTime.Now reads, so a new period is effectively
            // zero length until it is set.
            periodStart = DateTime.Now;
            periodEnd = DateTime.Now;
            locationHistoryStartId = 0;
            locationHistoryEndId = 0;
            totalDrivingTime = 0;
            totalWorkingTime = 0;
            totalAvailabilityTime = 0;
            totalRestTime = 0;
            overallTotals = 0;
            tachoDurationRestStartId = 0;
            tachoDurationRestEndId = 0;
            tachoDurationStartId = 0;
            // Set through the property rather than the field. Its setter only stores the value, so
            // the result is the same either way.
            TachoDurationEndId = 0;

            // Do not remove the following lines: part of the change tracking
            IsNew = true;
            MarkClean();
        }

        #endregion

    }

	public class TachographPeriodsCollection
		: BaseObjectCollection<TachographPeriods>
	{
		/// <summary>
		/// Declares no members of its own; all list behaviour comes from BaseObjectCollection.
		/// </summary>
		public TachographPeriodsCollection() { }
	}
}
