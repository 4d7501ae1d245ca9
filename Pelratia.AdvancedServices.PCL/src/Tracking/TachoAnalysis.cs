/*
 * Holds one driver's tachograph-derived driving figures, each stored as a whole number of seconds.
 * Each figure is exposed three ways: as the raw number, as a TimeSpan, and as an hours-and-minutes
 * string. It also produces a warning text when the tachograph clock difference exceeds a
 * threshold. The constructor assigns defaults and then marks the object as new and clean.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// The constructor uses Rest as the starting activity.
    /// </summary>
    public enum DriverActivity
    {
        Rest,
        DrivingTimes,
        OtherWork,
        AvailableorStandby
    }

    public class TachoAnalysis : CompanyDataObject
    {
        private int driverId;
        private DateTime accurateAsOf;
        /// <summary>
        /// These counters are read as seconds by the TimeSpan properties below. For example, 16200
        /// becomes a TimeSpan of 4 hours 30 minutes.
        /// </summary>
        private int drivingTimeSinceLastBreak;
        private int drivingTimeToNextBreak;
        private int drivingTimeThisFixedWeek;
        private int drivingTimeThisTwoWeek;

        private int currentUnitId;
        private DriverActivity currentActivity;
        /// <summary>
        /// This value is treated as minutes in TachographDriftMessage and is compared against 5
        /// there.
        /// </summary>
        private int tachoTimeDifference;

        public int DriverId
        {
            get { return driverId; }
            set { driverId = value; }
        }
        public DateTime AccurateAsOf
        {
            get { return accurateAsOf; }
            set { accurateAsOf = value; }
        }

        /// <summary>
        /// This is computed on each read and is never stored. If the stored Kind is Unspecified,
        /// ToLocalTime treats the value as UTC. A Local value, such as the constructor's
        /// DateTime.Now, comes back unchanged.
        /// </summary>
        public DateTime AccurateAsOfLocalTime
        {
            get { return accurateAsOf.ToLocalTime(); }
        }

        public int DrivingTimeSinceLastBreak
        {
            get { return drivingTimeSinceLastBreak; }
            set { drivingTimeSinceLastBreak = value; }
        }

        public TimeSpan DrivingTimeSinceLastBreakTimespan
        {
            get { return TimeSpan.FromSeconds(drivingTimeSinceLastBreak); }
        }

        /// <summary>
        /// Formatting is delegated to TimeSpanFunctions in HoursAndMinutes mode. Each of the other
        /// String properties follows the same pattern for its own counter.
        /// </summary>
        public String DrivingTimeSinceLastBreakString
        {
            get { return TimeSpanFunctions.ToFormattedString(DrivingTimeSinceLastBreakTimespan, TimeSpanDisplayMode.HoursAndMinutes); }
        }
        public int DrivingTimeToNextBreak
        {
            get { return drivingTimeToNextBreak; }
            set { drivingTimeToNextBreak = value; }
        }

        public TimeSpan DrivingTimeToNextBreakTimespan
        {
            get { return TimeSpan.FromSeconds(drivingTimeToNextBreak); }
        }

        public String DrivingTimeToNextBreakString
        {
            get { return TimeSpanFunctions.ToFormattedString(DrivingTimeToNextBreakTimespan, TimeSpanDisplayMode.HoursAndMinutes); }
        }
        public int DrivingTimeThisFixedWeek
        {
            get { return drivingTimeThisFixedWeek; }
            set { drivingTimeThisFixedWeek = value; }
        }
        public int DrivingTimeThisTwoWeek
        {
            get { return drivingTimeThisTwoWeek; }
            set
            {
                drivingTimeThisTwoWeek = value;
            }
        }
        public TimeSpan DrivingTimeThisTwoWeekTimespan
        {
            get { return TimeSpan.FromSeconds(drivingTimeThisTwoWeek); }
        }

        public String DrivingTimeThisTwoWeekString
        {
            get { return TimeSpanFunctions.ToFormattedString(DrivingTimeThisTwoWeekTimespan, TimeSpanDisplayMode.HoursAndMinutes); }
        }

        public TimeSpan DrivingTimeThisFixedWeekTimespan
        {
            get { return TimeSpan.FromSeconds(drivingTimeThisFixedWeek); }
        }

        public String DrivingTimeThisFixedWeekString
        {
            get { return TimeSpanFunctions.ToFormattedString(DrivingTimeThisFixedWeekTimespan, TimeSpanDisplayMode.HoursAndMinutes); }
        }

        public int CurrentUnitId
        {
            get { return currentUnitId; }
            set { currentUnitId = value; }
        }

        public DriverActivity CurrentActivity
        {
            get { return currentActivity; }
            set { currentActivity = value; }
        }

        public int TachoTimeDifference
        {
            get
            {
                return tachoTimeDifference;
            }
            set
            {
                tachoTimeDifference = value;
            }
        }

        public String TachographDriftMessage
        {
            get
            {
                // The comparison is strictly greater than, so 5 yields an empty string and 6
                // yields the message. Zero and negative differences also yield an empty string.
                if (tachoTimeDifference > 5)
                {
                    // The difference is inserted as given, for example "out by 12 minutes".
                    return String.Format(
                        "The tachographs internal time is out by {0} minutes. You should correct its time to ensure that the driver data you are receiving is accurate", tachoTimeDifference);  
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// drivingTimeThisTwoWeek is not assigned here, so it keeps the int default of 0. All six
        /// numeric counters therefore start at zero.
        /// </summary>
        public TachoAnalysis()
        {
            CompanyId = 0;
            driverId = 0;
            // The timestamp defaults to the local time of construction, not UTC.
            accurateAsOf = DateTime.Now;
            drivingTimeSinceLastBreak = 0;
            drivingTimeToNextBreak = 0;
            drivingTimeThisFixedWeek = 0;
            currentUnitId = 0;
            currentActivity = DriverActivity.Rest;
            tachoTimeDifference = 0;


            // MarkClean is called last, after every default, including the inherited CompanyId,
            // has been assigned.
            IsNew = true;
            MarkClean();

        }

    }
}
