/*
 * Models a unit's weekly rest and break compliance result and the individual rests and breaks
 * within that week, with typed collections for both. TachoRestAndBreakCompliance holds the week
 * summary and owns a TachoRestAndBreaksInWeekCollection through RestDetails. Each
 * TachoRestAndBreaksInWeek stores raw seconds and times and exposes read-only strings, flags and
 * images derived from them for display. Every setter here just stores its value, with no change
 * check, validation or notification. Legality, breach lists and rest counts are all supplied from
 * outside; nothing in this file computes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Legal is not derived from BreachTypes or RestDetails, so the summary can disagree with its
	/// details if a caller sets them separately.
	/// </summary>
	public class TachoRestAndBreakCompliance : DataObject
	{

        #region Public Properties

        private long unitId;
        public long UnitId
        {
            get { return unitId; }
            set
            {
                unitId = value;
            }
        }

        private DateTime weekStartDate;
        public DateTime WeekStartDate
        {
            get { return weekStartDate; }
            set
            {
                weekStartDate = value;
            }
        }

        private DateTime weekEndDate;
        public DateTime WeekEndDate
        {
            get { return weekEndDate; }
            set
            {
                weekEndDate = value;
            }
        }

        private bool legal;
        public bool Legal
        {
            get { return legal; }
            set
            {
                legal = value;
            }
        }

        private string note;
        public string Note
        {
            get { return note; }
            set
            {
                note = value;
            }
        }

        /// <summary>
        /// The setter swaps the list reference. The constructor supplies an empty list, but
        /// assigning null is accepted.
        /// </summary>
        private List<TachoLegalBreach> breachTypes;
        public List<TachoLegalBreach> BreachTypes
        {
            get { return breachTypes; }
            set
            {
                breachTypes = value;
            }
        }

        /// <summary>
        /// These counts are set by the caller; they are not counted from the entries in
        /// RestDetails.
        /// </summary>
        private int regularRests;
        public int RegularRests
        {
            get { return regularRests; }
            set
            {
                regularRests = value;
            }
        }

        private int reducedRests;
        public int ReducedRests
        {
            get { return reducedRests; }
            set
            {
                reducedRests = value;
            }
        }

        private TachoRestAndBreaksInWeekCollection restDetails;
        public TachoRestAndBreaksInWeekCollection RestDetails
        {
            get { return restDetails; }
            set
            {
                restDetails = value;
            }
        }

        /// <summary>
        /// Formats both dates with DateFunctions.DateString, joined by " - ". The start is read
        /// through the property and the end through the field, and both return the stored values
        /// unchanged.
        /// </summary>
        public String WeekStartEndString
        {
            get
            {
                return String.Format("{0} - {1}", DateFunctions.DateString(WeekStartDate), DateFunctions.DateString(weekEndDate));
            }
        }

        /// <summary>
        /// XmlIgnore keeps this computed Xamarin.Forms image out of XML serialization. Each get
        /// builds a new ImageSource from a file name: redcross.png when Legal is false,
        /// greencheck.png when it is true.
        /// </summary>
        [XmlIgnore]
        public ImageSource LegalImage
        {
            get
            {
                if (!legal)
                    return ImageSource.FromFile("redcross.png");
                else
                    return ImageSource.FromFile("greencheck.png");

            }
        }

        #endregion

        #region Constructor

        public TachoRestAndBreakCompliance()
        {
            unitId = 0;
            // Both week bounds start near the same moment, so WeekStartEndString shows the current
            // date twice until they are set.
            weekStartDate = DateTime.Now;
            weekEndDate = DateTime.Now;
            // A new summary starts legal, with empty breach and rest lists, so LegalImage shows
            // the green check by default.
            legal = true;
            note = "";
            regularRests = 0;
            reducedRests = 0;
            restDetails = new TachoRestAndBreaksInWeekCollection();
            breachTypes = new List<TachoLegalBreach>();
            // Do not remove the following lines: part of the change tracking
            IsNew = true;
            MarkClean();
        }

        #endregion

    }

    /// <summary>
    /// Represents one rest or break period. Its durations are whole seconds, converted to TimeSpan
    /// only inside the string properties.
    /// </summary>
    public class TachoRestAndBreaksInWeek
        : DataObject
    {
        #region Public Properties

        private DateTime startTime;
        public DateTime StartTime
        {
            get { return startTime; }
            set
            {
                startTime = value;
            }
        }

        /// <summary>
        /// ToLocalTime leaves a Local-kind value unchanged but treats an Unspecified value as UTC.
        /// A time loaded without a Kind is therefore shifted by the local offset.
        /// </summary>
        public DateTime StartLocalTime
        {
            get
            {
                return startTime.ToLocalTime();
            }
        }

        private DateTime endTime;
        public DateTime EndTime
        {
            get { return endTime; }
            set
            {
                endTime = value;
            }
        }

        public DateTime EndLocalTime
        {
            get
            {
                return endTime.ToLocalTime();
            }
        }

        private int durationInSeconds;
        public int DurationInSeconds
        {
            get { return durationInSeconds; }
            set
            {
                durationInSeconds = value;
            }
        }

        /// <summary>
        /// Converts DurationInSeconds with TimeSpan.FromSeconds and formats the result through
        /// TimeSpanFunctions in Minutes mode. For example, 5400 seconds becomes a 90-minute span
        /// before formatting.
        /// </summary>
        public String RestDurationString
        {
            get
            {
                return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(durationInSeconds), TimeSpanDisplayMode.Minutes);
            }
        }

        private int drivingSinceLastBreak;
        public int DrivingSinceLastBreak
        {
            get { return drivingSinceLastBreak; }
            set
            {
                drivingSinceLastBreak = value;
            }
        }

        public String DrivingSinceLastBreakDurationString
        {
            get
            {
                return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(drivingSinceLastBreak), TimeSpanDisplayMode.Minutes);
            }
        }

        private int workSinceLastBreak;
        public int WorkSinceLastBreak
        {
            get { return workSinceLastBreak; }
            set
            {
                workSinceLastBreak = value;
            }
        }

        /// <summary>
        /// Shows driving and other work combined. For example, WorkSinceLastBreak 1800 plus
        /// DrivingSinceLastBreak 3600 gives 5400 seconds, a 90-minute span. The int sum is computed
        /// before the TimeSpan conversion.
        /// </summary>
        public String WorkSinceLastBreakDurationString
        {
            get
            {
                return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(workSinceLastBreak + drivingSinceLastBreak), TimeSpanDisplayMode.Minutes);
            }
        }

        private bool legal;
        public bool Legal
        {
            get { return legal; }
            set
            {
                legal = value;
            }
        }

        private string note;
        public string Note
        {
            get { return note; }
            set
            {
                note = value;
            }
        }

        private List<TachoLegalBreach> breachTypes;
        public List<TachoLegalBreach> BreachTypes
        {
            get { return breachTypes; }
            set
            {
                breachTypes = value;
            }
        }

        /// <summary>
        /// Both flags call Contains on the breach list, so they throw NullReferenceException if
        /// BreachTypes has been set to null.
        /// </summary>
        public bool DrivingLimitExceeded
        {
            get { return (breachTypes.Contains(TachoLegalBreach.DrivingBetweenBreaksExceeded)); }
        }

        public bool BreakTooShort
        {
            get { return (breachTypes.Contains(TachoLegalBreach.BreakTooShort)); }
        }

        private TachoRestType restType;
        public TachoRestType RestType
        {
            get { return restType; }
            set
            {
                restType = value;
            }
        }

        public string RestTypeString
        {
            get
            {
                // Each listed rest type maps to a fixed English label. TachoRestType.Unknown and
                // any value not listed both fall through to "Unknown".
                switch (restType)
                {
                    case TachoRestType.DailyRest:
                        return "Daily rest";
                    case TachoRestType.DailyRestReduced:
                        return "Reduced daily rest";
                    case TachoRestType.DailyRestSplit:
                        return "Split daily rest";
                    case TachoRestType.WeeklyRest:
                        return "Weekly rest";
                    case TachoRestType.WeeklyRestReduced:
                        return "Reduced weekly rest";
                    case TachoRestType.Break:
                        return "Break";
                    case TachoRestType.SplitBreak:
                        return "Split break";
                    case TachoRestType.Unknown:
                    default:
                        return "Unknown";

                }
            }
        }

        private bool assignedToWeek;
        public bool AssignedToWeek
        {
            get { return assignedToWeek; }
            set
            {
                assignedToWeek = value;
            }
        }

        private bool usedToMeetLegalRequirement;
        public bool UsedToMeetLegalRequirement
        {
            get { return usedToMeetLegalRequirement; }
            set
            {
                usedToMeetLegalRequirement = value;
            }
        }

        /// <summary>
        /// Only this value is read as seconds, by its string property. CompensationOutstanding and
        /// CompensationAvailable have no formatted counterpart.
        /// </summary>
        private int compensationRequired;
        public int CompensationRequired
        {
            get { return compensationRequired; }
            set
            {
                compensationRequired = value;
            }
        }

        public String CompensationRequiredDurationString
        {
            get
            {
                return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(compensationRequired), TimeSpanDisplayMode.Minutes);
            }
        }

        private int compensationOutstanding;
        public int CompensationOutstanding
        {
            get { return compensationOutstanding; }
            set
            {
                compensationOutstanding = value;
            }
        }

        /// <summary>
        /// The constructor does not set this field, so it stays null until assigned, unlike Note,
        /// which starts empty.
        /// </summary>
        private string compensatedOn;
        public string CompensatedOn
        {
            get { return compensatedOn; }
            set
            {
                compensatedOn = value;
            }
        }

        private int compensationAvailable;
        public int CompensationAvailable
        {
            get { return compensationAvailable; }
            set
            {
                compensationAvailable = value;
            }
        }

        /// <summary>
        /// Builds the text from the local-time views, so StartTime and EndTime appear after the
        /// ToLocalTime conversion, each formatted by DateFunctions.DateTimeString.
        /// </summary>
        public String BreakStartEndString
        {
            get
            {
                return String.Format("{0} - {1}", DateFunctions.DateTimeString(StartLocalTime), DateFunctions.DateTimeString(EndLocalTime));
            }
        }

        [XmlIgnore]
        public ImageSource LegalImage
        {
            get
            {
                if (!legal)
                    return ImageSource.FromFile("redcross.png");
                else
                    return ImageSource.FromFile("greencheck.png");

            }
        }

        #endregion

        #region Constructor

        public TachoRestAndBreaksInWeek()
        {
            // Assigned through the properties, but their setters only store the value, so the
            // effect is the same as writing the fields. DateTime.Now has Local kind, so
            // StartLocalTime returns it unchanged.
            StartTime = DateTime.Now;
            EndTime = DateTime.Now;
            durationInSeconds = 0;
            drivingSinceLastBreak = 0;
            workSinceLastBreak = 0;
            legal = true;
            note = "";
            restType = TachoRestType.Unknown;
            assignedToWeek = false;
            compensationRequired = 0;
            compensationOutstanding = 0;
            compensationAvailable = 0;
            // Creating the list here lets DrivingLimitExceeded and BreakTooShort work on a new
            // object. usedToMeetLegalRequirement is left false and compensatedOn null.
            breachTypes = new List<TachoLegalBreach>();

            // Do not remove the following lines: part of the change tracking
            IsNew = true;
            MarkClean();
        }
        #endregion

    }

    /// <summary>
    /// Declares no members of its own; it is the list type behind RestDetails.
    /// </summary>
    public class TachoRestAndBreaksInWeekCollection
        : BaseObjectCollection<TachoRestAndBreaksInWeek>
    {
        public TachoRestAndBreaksInWeekCollection() { }
    }

    /// <summary>
    /// Declares no members of its own; all behaviour comes from BaseObjectCollection.
    /// </summary>
    public class TachoRestAndBreakComplianceCollection
		: BaseObjectCollection<TachoRestAndBreakCompliance>
	{
		public TachoRestAndBreakComplianceCollection() { }
	}
}
