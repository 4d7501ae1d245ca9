using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using System.Collections.Generic;
using Xamarin.Forms;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Information relating to tacho WTD limits
    /// </summary>
    public class TachoWTDLimits : DataObject
    {
        #region Members

        private long unitId;
        private System.DateTime weekStartDate;
        private System.DateTime weekEndDate;
        
        /// <summary>
        /// Working time is held in whole seconds as an int. For example, 48 hours is 172800.
        /// </summary>
        private int durationInSeconds;
        private int averageOverReferencePeriod;
        private bool legal;
        private string note;

        private List<TachoLegalBreach> breachTypes;
        private TachoWTDLimitsShiftsCollection shiftDetails;

        #endregion

        #region Properties

        /// <summary>
        /// The Id of the unit (vehicle) the details apply to
        /// </summary>
        public long UnitId
        {
            get { return unitId; }
            set
            {
                unitId = value;
            }
        }

        /// <summary>
        /// The time the week starts
        /// </summary>
        public System.DateTime WeekStartDate
        {
            get { return weekStartDate; }
            set
            {
                weekStartDate = value;
            }
        }

        /// <summary>
        /// The time the week ends
        /// </summary>
        public System.DateTime WeekEndDate
        {
            get { return weekEndDate; }
            set
            {
                weekEndDate = value;
            }
        }

        /// <summary>
        /// The working time in the week in seconds
        /// </summary>
        public int DurationInSeconds
        {
            get { return durationInSeconds; }
            set
            {
                durationInSeconds = value;
            }
        }

        /// <summary>
        /// The working time in the week as a formatted string
        /// </summary>
        public string DurationInSecondsString
        {
            // The seconds are turned into a TimeSpan before formatting. For example, 45000 becomes
            // 12:30:00 and is then rendered in Classic mode.
            get { return TimeSpanFunctions.ToFormattedString(System.TimeSpan.FromSeconds(durationInSeconds), Base.TimeSpanDisplayMode.Classic); }
        }

        /// <summary>
        /// Has the WTD been broken
        /// </summary> 
        public bool MaximumWeeklyBreached
        {
            // This flag comes only from BreachTypes, not from DurationInSeconds, so changing the
            // duration alone never changes it. It throws if BreachTypes has been set to null.
            get { return breachTypes.Contains(TachoLegalBreach.WeeklyWorkingTimeExceeded); }
        }

        /// <summary>
        /// The average working time over the reference period in seconds
        /// </summary>
        public int AverageOverReferencePeriod
        {
            // The average over the reference period is also in seconds, like DurationInSeconds.
            get { return averageOverReferencePeriod; }
            set
            {
                averageOverReferencePeriod = value;
            }
        }

        /// <summary>
        /// The average working time over the reference period as a formatted string
        /// </summary>
        public string AverageOverReferencePeriodString
        {
            get { return TimeSpanFunctions.ToFormattedString(System.TimeSpan.FromSeconds(averageOverReferencePeriod), Base.TimeSpanDisplayMode.Classic); }
        }

        /// <summary>
        /// Has the WTD average over the reference period been exceeded
        /// </summary> 
        public bool AverageOverReferencePeriodBreached
        {
            // Like MaximumWeeklyBreached, this reads the breach list only, so the flag and the
            // stored average can disagree if the caller fills them separately.
            get { return breachTypes.Contains(TachoLegalBreach.WorkingTimeAverageExceeded); }
        }


        /// <summary>
        /// Is WTD legal
        /// </summary>
        public bool Legal
        {
            get { return legal; }
            set { legal = value; }
        }

        /// <summary>
        /// Note relating to legality (normally used when illegal)
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// Any legal breaches
        /// </summary>
        public List<TachoLegalBreach> BreachTypes
        {
            get { return breachTypes; }
            set { breachTypes = value; }
        }

        /// <summary>
        /// Per-shift details within this week, one TachoWTDLimitsShifts for each shift.
        /// </summary>
        public TachoWTDLimitsShiftsCollection ShiftDetails
        {
            get { return shiftDetails; }
            set { shiftDetails = value; }
        }

        #endregion

        #region Derived Properties

        /// <summary>
        /// Dates only, with no time of day. The shift range string below includes times.
        /// </summary>
        public string WeekStartEndString
        {
            get
            {  return string.Format("{0} - {1}", DateFunctions.DateString(this.weekStartDate), DateFunctions.DateString(weekEndDate) );  }
        }      
        
        /// <summary>
        /// The icon is kept out of XML serialization and derived from Legal on each read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ImageSource LegalImage
        {
            get 
            {
                if (!legal)
                {
                    return ImageSource.FromFile("redcross.png");
                }
                else
                {
                    return ImageSource.FromFile("greencheck.png");
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Durations start at zero and the object starts legal with no breaches. Both lists are
        /// created so they are never null by default.
        /// </summary>
        public TachoWTDLimits()
        {
            unitId = 0;
            weekStartDate = System.DateTime.Now;
            weekEndDate = System.DateTime.Now;
            durationInSeconds = 0;
            averageOverReferencePeriod = 0;
            legal = true;
            note = "";
            breachTypes = new List<TachoLegalBreach>();
            shiftDetails = new TachoWTDLimitsShiftsCollection();

            // The object is marked new, then clean, so these defaults are not seen as edits.
            IsNew = true;
            MarkClean();
        }

        #endregion
    }

    /// <summary>
    /// One shift within a WTD week. It holds the shift span and its working time in the 24 hours
    /// before and after, with the same breach list and legality flag as the week.
    /// </summary>
    public class TachoWTDLimitsShifts : DataObject
    {
        #region Members

        private System.DateTime shiftStart;
        private System.DateTime shiftEnd;        
        private int shiftDurationInSeconds;
        private int workingTimeLast24Hours;
        private int workingTimeFollowing24Hours;

        private bool legal;
        private string note;

        private List<TachoLegalBreach> breachTypes;
        #endregion

        #region Properties

        
        /// <summary>
        /// The time the shift starts
        /// </summary>
        public System.DateTime ShiftStart
        {
            get { return shiftStart; }
            set
            {
                shiftStart = value;
            }
        }


        /// <summary>
        /// The time the shift starts in local machine time
        /// </summary>
        public System.DateTime ShiftStartLocalTime
        {
            // ToLocalTime treats a value of Unspecified kind as UTC and returns a value already of
            // Local kind unchanged. Stored times are therefore read as UTC unless marked local.
            get { return shiftStart.ToLocalTime(); }           
        }

       
        /// <summary>
        /// The time the shift ends
        /// </summary>
        public System.DateTime ShiftEnd
        {
            get { return shiftEnd; }
            set
            {
                shiftEnd = value;
            }
        }

        /// <summary>
        /// The time the shift ends in local machine time
        /// </summary>
        public System.DateTime ShiftEndLocalTime
        {
            // This is converted the same way as ShiftStartLocalTime, so both ends of the range
            // shift by the same offset.
            get { return shiftEnd.ToLocalTime(); }
        }

       
        /// <summary>
        /// The duration of the shift in seconds
        /// </summary>
        public int ShiftDurationInSeconds
        {
            get { return shiftDurationInSeconds; }
            set
            {
                shiftDurationInSeconds = value;
            }
        }

       
        /// <summary>
        /// The duration of the shift as a formatted string
        /// </summary>
        public string ShiftDurationString
        {
            // This formats the stored seconds, not the difference between ShiftEnd and ShiftStart.
            // The two can differ if they are set separately.
            get { return TimeSpanFunctions.ToFormattedString(System.TimeSpan.FromSeconds(ShiftDurationInSeconds), Base.TimeSpanDisplayMode.Classic); }         
        }

        /// <summary>
        /// The working time in the last 24 hours in seconds
        /// </summary>
        public int WorkingTimeLast24Hours
        {
            get { return workingTimeLast24Hours; }
            set
            {
                workingTimeLast24Hours = value;
            }
        }

        /// <summary>
        /// The working time in the last 24 hours as a formatted string
        /// </summary>
        public string WorkingTimeLast24HoursString
        {
            get { return TimeSpanFunctions.ToFormattedString(System.TimeSpan.FromSeconds(workingTimeLast24Hours), Base.TimeSpanDisplayMode.Classic); }
        }

        /// <summary>
        /// Has the working time in the last 24 hours been exceeded
        /// </summary> 
        public bool WorkingTimeLast24hoursExceeded
        {
            // True only when the matching breach type is in BreachTypes. WorkingTimeLast24Hours is
            // not compared with any limit here.
            get { return breachTypes.Contains(TachoLegalBreach.WorkingTimeLast24hoursExceeded); }
        }

        /// <summary>
        /// The working time in the following 24 hours in seconds
        /// </summary>
        public int WorkingTimeFollowing24Hours
        {
            get { return workingTimeFollowing24Hours; }
            set
            {
                workingTimeFollowing24Hours = value;
            }
        }

        /// <summary>
        /// The working time in the following 24 hours as a formatted string
        /// </summary>
        public string WorkingTimeFollowing24HoursString
        {
            get { return TimeSpanFunctions.ToFormattedString(System.TimeSpan.FromSeconds(workingTimeFollowing24Hours), Base.TimeSpanDisplayMode.Classic); }
        }

        /// <summary>
        /// Has the working time in the following 24 hours been exceeded
        /// </summary> 
        public bool WorkingTimeFollowing24hoursExceeded
        {
            // Like the last-24-hours flag, this comes from the breach list alone.
            get { return breachTypes.Contains(TachoLegalBreach.WorkingTimeFollowing24hoursExceeded); }
        }
     

        /// <summary>
        /// Is WTD legal
        /// </summary>
        public bool Legal
        {
            get { return legal; }
            set { legal = value; }
        }

        /// <summary>
        /// Note relating to legality (normally used when illegal)
        /// </summary>
        public string Note
        {
            get { return note; }
            set { note = value; }
        }

        /// <summary>
        /// Any legal breaches
        /// </summary>
        public List<TachoLegalBreach> BreachTypes
        {
            get { return breachTypes; }
            set { breachTypes = value; }
        }
        #endregion

        #region Derived Properties

        /// <summary>
        /// Unlike the week strings, this uses local times and includes the time of day on both
        /// ends.
        /// </summary>
        public string ShiftStartEndString
        {
            get 
            { return string.Format("{0} - {1}", DateFunctions.DateTimeString(ShiftStartLocalTime), DateFunctions.DateTimeString(ShiftEndLocalTime)); }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ImageSource LegalImage
        {
            get
            {
                if (!legal)
                {
                    return ImageSource.FromFile("redcross.png");
                }
                else
                {
                    return ImageSource.FromFile("greencheck.png");
                }
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Both ends start at construction time with zero durations, so a new shift shows an empty
        /// range until real values are set.
        /// </summary>
        public TachoWTDLimitsShifts()
        {
            shiftStart = System.DateTime.Now;
            shiftEnd = System.DateTime.Now;         
            shiftDurationInSeconds = 0;
            workingTimeLast24Hours = 0;
            WorkingTimeFollowing24Hours = 0;
            legal = true;
            note = "";
            breachTypes = new List<TachoLegalBreach>();

            // The object is marked new and clean so the defaults above are not reported as
            // changes.
            IsNew = true;
            MarkClean();
        }

        #endregion
    }

  
}
