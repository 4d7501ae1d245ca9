/*
 * Holds one timesheet entry: the time a staff member spent on one activity on a given day, with an
 * optional vehicle, odometer readings and a work start and end time. Setters raise change
 * notifications for the bound screen. Several setters also update related values: a description is
 * matched to a cached activity, a vehicle id to a cached vehicle, and minutes to a timespan.
 * timeRecorded is the stored total in minutes. TimerTimeSpan and the hour and minute properties
 * are computed from it or written back into it. StartTimer schedules a one-second Device tick that
 * adds the elapsed time to the display, and StopTimer adds that elapsed time into timeRecorded, so
 * StopTimer needs an earlier start. Save deletes the rows that share this ActivityGuid and inserts
 * the record again, and LoadFromReader reads the same columns back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Pelratia.AdvancedServices.Accounts;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.HumanResources
{
    /// <summary>
    /// Most setters follow one pattern: OnPropertyChanging decides whether the new value counts as
    /// a change, and only then is the field set, validated and announced. Several setters also
    /// raise the names of computed properties outside that check, so those bindings refresh even
    /// when the value itself did not change.
    /// </summary>
    public class TimesheetActivityRecord : CompanyDataObject
    {
        #region const
        public const string TodaysWork = "Today's work";
        #endregion const

        #region variable decl
        private long staffId;
        private DateTime date;
        private string shiftGuid;
        private string activityGuid;
        private ActivitySource activityType;
        private string activityDescription;
        private long activityId;
        private string loadNumber;
        private string stageWebGuid;
        private bool autoAdded;
        /// <summary>
        /// Total minutes logged, not counting the part of a timing run that is still in progress.
        /// TimerTimeSpan is rebuilt from this value whenever TimeRecorded is assigned.
        /// </summary>
        private double timeRecorded;
        private bool timerRunning;
        /// <summary>
        /// Moment the current timing run began. StartTimer sets it when it is empty, and StopTimer
        /// clears it to null after adding the elapsed time.
        /// </summary>
        private DateTime? timerStarted;
        private long vehicleId;
        private int odoStart;
        private int odoEnd;
        private DateTime? workStartDateTime;
        private DateTime? workEndDateTime;
        /// <summary>
        /// Timespan for display. While stopped it equals TimeRecorded. While the timer ticks it is
        /// the recorded minutes plus the time since TimerStarted, and those ticks do not write to
        /// timeRecorded.
        /// </summary>
        private TimeSpan timerTimeSpan;
        private List<TimesheetActivityAudit> timesheetActivityAuditCollection;
        private string vehicleAdditionalNote;
        private Pelratia.AdvancedServices.Vehicles.Vehicle selectedVehicle;
        private TimesheetStatus status;

        private AllocatedLoad allocatedLoad;
        private Manifest manifest;
        private bool displayJobDetails = false;
        /// <summary>
        /// Set once a Device timer has been scheduled, so that a second StartTimer call does not
        /// schedule another tick. StopTimer clears it, and so does a failing tick.
        /// </summary>
        private bool timerCreated = false;

        #endregion

        #region properties
        public long StaffId { get { return staffId; } set { if (OnPropertyChanging(staffId, value)) { staffId = value; OnValidateProperty("StaffId"); OnPropertyChanged("StaffId"); } } }
        public DateTime Date { get { return date; } set { if (OnPropertyChanging(date, value)) { date = value; OnValidateProperty("Date"); OnPropertyChanged("Date"); } } }
        public string ShiftGuid { get { return shiftGuid; } set { if (OnPropertyChanging(shiftGuid, value)) { shiftGuid = value; OnValidateProperty("ShiftGuid"); OnPropertyChanged("ShiftGuid"); } } }
        public string ActivityGuid { get { return activityGuid; } set { if (OnPropertyChanging(activityGuid, value)) { activityGuid = value; OnValidateProperty("ActivityGuid"); OnPropertyChanged("ActivityGuid"); } } }

        /// <summary>
        /// CanBeDeleted depends on the activity type, so it is raised on every assignment, changed
        /// or not.
        /// </summary>
        public ActivitySource ActivityType { get { return activityType; } set { if (OnPropertyChanging(activityType, value)) { activityType = value; OnValidateProperty("ActivityType"); OnPropertyChanged("ActivityType"); } OnPropertyChanged("CanBeDeleted"); } }

        public string ActivityDescription
        {
            get
            {
                return activityDescription;
            }
            set
            {
                if (OnPropertyChanging(activityDescription, value))
                {
                    activityDescription = value;
                    OnValidateProperty("ActivityDescription");
                    OnPropertyChanged("ActivityDescription");
                }

                // Looks up a cached activity whose description matches case-insensitively. An
                // activity matches when its range is not limited, or when it is limited but lacks
                // either bound, or when this record's date lies strictly between ActiveFrom and
                // ActiveTo. For example, with a range from the 1st to the 10th, a date on the 10th
                // does not match. The first match wins.
                TimesheetActivity timesheetActivity = ClientDataCache.TimesheetActivities.Where(o => o.Description.ToUpper() == activityDescription.ToUpper() && (o.LimitedDateRange == false || o.LimitedDateRange == true && o.ActiveFrom != null && o.ActiveTo != null ? (o.LimitedDateRange == true ? (date > o.ActiveFrom ? (date < o.ActiveTo ? true : false) : false) : true) : true)).FirstOrDefault();

                // A match ties the record to that activity: its Id is copied and the source
                // becomes Activity.
                if (timesheetActivity != null)
                {
                    ActivityId = timesheetActivity.Id;
                    ActivityType = ActivitySource.Activity;
                }
                else
                {
                    // With no match, the id is cleared. Only an Activity source is changed to
                    // FreeType, and any other source is kept.
                    ActivityId = 0;
                    if (ActivityType == ActivitySource.Activity)
                        ActivityType = ActivitySource.FreeType;
                }
            }
        }
        public long ActivityId { get { return activityId; } set { if (OnPropertyChanging(activityId, value)) { activityId = value; OnValidateProperty("ActivityId"); OnPropertyChanged("ActivityId"); } } }
        public string LoadNumber { get { return loadNumber; } set { if (OnPropertyChanging(loadNumber, value)) { loadNumber = value; OnValidateProperty("LoadNumber"); OnPropertyChanged("LoadNumber"); } } }

        /// <summary>
        /// Clears the cached manifest when the guid changes and raises Manifest so bindings re-read
        /// it, which makes the getter fetch by the new StageWebGuid.
        /// </summary>
        public string StageWebGuid { get { return stageWebGuid; } set { if (OnPropertyChanging(stageWebGuid, value)) { stageWebGuid = value; manifest = null; OnValidateProperty("StageWebGuid"); OnPropertyChanged("StageWebGuid"); } OnPropertyChanged("Manifest"); } }
        public bool AutoAdded { get { return autoAdded; } set { if (OnPropertyChanging(autoAdded, value)) { autoAdded = value; OnValidateProperty("AutoAdded"); OnPropertyChanged("AutoAdded"); } } }

        public double TimeRecorded
        {
            get
            {
                return timeRecorded;
            }
            set
            {
                if (OnPropertyChanging(timeRecorded, value))
                {
                    timeRecorded = value;
                    OnValidateProperty("TimeRecorded");
                    OnPropertyChanged("TimeRecorded");
                }

                // Runs on every assignment, so TimerTimeSpan follows TimeRecorded. For example,
                // 195 minutes gives 03:15:00.
                TimerTimeSpan = TimeSpan.FromMinutes(TimeRecorded);
            }
        }
        public bool TimerRunning
        {
            get
            {
                return timerRunning;
            }
            set
            {
                if (OnPropertyChanging(timerRunning, value))
                {
                    timerRunning = value;
                    OnValidateProperty("TimerRunning");
                    OnPropertyChanged("TimerRunning");
                }
                // Once stopped, the hour and minute parts can be edited again, so their bindings
                // are refreshed to show the current total.
                if (!timerRunning)
                {
                    OnValidateProperty("TimeSpanHours");
                    OnPropertyChanged("TimeSpanHours");

                    OnValidateProperty("TimeSpanMinutes");
                    OnPropertyChanged("TimeSpanMinutes");
                }
                OnPropertyChanged("CanBeDeleted");
            }
        }
        public DateTime? TimerStarted { get { return timerStarted; } set { if (OnPropertyChanging(timerStarted, value)) { timerStarted = value; OnValidateProperty("TimerStarted"); OnPropertyChanged("TimerStarted"); } } }

        public long VehicleId
        {
            get
            {
                return vehicleId;
            }
            set
            {
                if (OnPropertyChanging(vehicleId, value))
                {
                    vehicleId = value;
                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }

                // A positive id is resolved against the cached vehicles. If none matches,
                // SelectedVehicle is given null, and when that setter accepts the change it sets
                // vehicleId back to 0. An id of 0 or less leaves SelectedVehicle as it is.
                if (vehicleId > 0)
                    SelectedVehicle = ClientDataCache.Vehicles.Where(o => o.Id == vehicleId).FirstOrDefault();
            }
        }

        public int ODOStart
        {
            get
            {
                return odoStart;
            }
            set
            {
                if (OnPropertyChanging(odoStart, value))
                {
                    odoStart = value;
                    OnValidateProperty("ODOStart");
                    OnPropertyChanged("ODOStart");
                }
                // Distance is computed from both odometer readings, so it is raised whenever
                // either one is assigned.
                OnPropertyChanged("Distance");
            }
        }
        public int ODOEnd { get { return odoEnd; } set { if (OnPropertyChanging(odoEnd, value)) { odoEnd = value; OnValidateProperty("ODOEnd"); OnPropertyChanged("ODOEnd"); } OnPropertyChanged("Distance"); } }
        public DateTime? WorkStartDateTime { get { return workStartDateTime; } set { if (OnPropertyChanging(workStartDateTime, value)) { workStartDateTime = value; OnValidateProperty("WorkStartDateTime"); OnPropertyChanged("WorkStartDateTime"); } OnPropertyChanged("WorkStartDateTimeHours"); OnPropertyChanged("WorkStartDateTimeMinutes"); } }

        public DateTime? WorkEndDateTime
        {
            get
            {
                return workEndDateTime;
            }
            set
            {
                if (OnPropertyChanging(workEndDateTime, value))
                {
                    workEndDateTime = value;
                    OnValidateProperty("WorkEndDateTime");
                    OnPropertyChanged("WorkEndDateTime");
                }
                OnPropertyChanged("WorkEndDateTimeHours");
                OnPropertyChanged("WorkEndDateTimeMinutes");
            }
        }

        /// <summary>
        /// Excluded from XML serialization because it is rebuilt from TimeRecorded or by the
        /// running timer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public TimeSpan TimerTimeSpan
        {
            get
            {
                return timerTimeSpan;
            }
            set
            {
                if (OnPropertyChanging(timerTimeSpan, value))
                {
                    timerTimeSpan = value;
                    OnValidateProperty("TimerTimeSpan");
                    OnPropertyChanged("TimerTimeSpan");
                }
                OnValidateProperty("TimerTimeSpanDisplay");
                OnPropertyChanged("TimerTimeSpanDisplay");

                if (!timerRunning)
                {
                    OnValidateProperty("TimeSpanHours");
                    OnPropertyChanged("TimeSpanHours");

                    OnValidateProperty("TimeSpanMinutes");
                    OnPropertyChanged("TimeSpanMinutes");
                }
            }
        }
        /// <summary>
        /// Unlike the other setters, this one does no change check or validation, and it raises the
        /// notification on every assignment.
        /// </summary>
        public List<TimesheetActivityAudit> TimesheetActivityAuditCollection { get { return timesheetActivityAuditCollection; } set { timesheetActivityAuditCollection = value; OnPropertyChanged("TimesheetActivityAuditCollection"); } }


        public string VehicleAdditionalNote { get { return vehicleAdditionalNote; } set { if (OnPropertyChanging(vehicleAdditionalNote, value)) { vehicleAdditionalNote = value; OnValidateProperty("VehicleAdditionalNote"); OnPropertyChanged("VehicleAdditionalNote"); } } }

        [System.Xml.Serialization.XmlIgnore]
        public Pelratia.AdvancedServices.Vehicles.Vehicle SelectedVehicle
        {
            get
            {
                return selectedVehicle;
            }
            set
            {
                if (OnPropertyChanging(selectedVehicle, value))
                {
                    selectedVehicle = value;
                    // Writes the vehicleId field directly rather than through VehicleId. This
                    // keeps the id in step without running that setter's cache lookup again, and
                    // no VehicleId notification is raised. A null vehicle gives an id of 0.
                    vehicleId = selectedVehicle == null ? 0 : selectedVehicle.Id;
                    OnValidateProperty("SelectedVehicle");
                    OnPropertyChanged("SelectedVehicle");
                }
            }
        }
        #endregion

        #region constructors
        public TimesheetActivityRecord()
        {
            // The date is today without a time part. The string fields start as empty strings,
            // which matters because ShiftGuid and ActivityDescription are NOT NULL columns in the
            // table.
            date = DateTime.Now.Date;
            shiftGuid = "";

            // A fresh guid per record. Save and Delete find the stored row by this value, not by
            // Id.
            activityGuid = PelratiaGuid.Generate();

            activityDescription = "";
            loadNumber = "";

            stageWebGuid = "";

            timesheetActivityAuditCollection = new List<TimesheetActivityAudit>();
            vehicleAdditionalNote = "";
        }
        #endregion

        /// <summary>
        /// Status is neither written by Save nor read by LoadFromReader, so it exists only in
        /// memory.
        /// </summary>
        public TimesheetStatus Status { get { return status; } set { if (OnPropertyChanging(status, value)) { status = value; OnValidateProperty("Status"); OnPropertyChanged("Status"); } } }

        #region assigned data objects
        [System.Xml.Serialization.XmlIgnore]
        public AllocatedLoad AllocatedLoad { get { return allocatedLoad; } set { if (OnPropertyChanging(allocatedLoad, value)) { allocatedLoad = value; OnValidateProperty("AllocatedLoad"); OnPropertyChanged("AllocatedLoad"); } } }

        [System.Xml.Serialization.XmlIgnore]
        public Manifest Manifest
        {
            get
            {
                // A cached manifest flagged IsNew is dropped. So when ShortFetch returns a new
                // object, each read of this property fetches again until a stored manifest is
                // found.
                if (manifest != null && manifest.IsNew == true)
                    manifest = null;

                // Loaded lazily by StageWebGuid. Changing StageWebGuid clears this field, so the
                // next read fetches by the new guid.
                if (manifest == null)
                    manifest = Manifest.ShortFetch(StageWebGuid);

                return manifest;
            }
            set
            {
                if (OnPropertyChanging(manifest, value))
                {
                    manifest = value;
                    OnValidateProperty("Manifest");
                    OnPropertyChanged("Manifest");
                }
            }
        }

        #endregion

        [System.Xml.Serialization.XmlIgnore]
        public bool DisplayJobDetails { get { return displayJobDetails; } set { if (OnPropertyChanging(displayJobDetails, value)) { displayJobDetails = value; OnValidateProperty("DisplayJobDetails"); OnPropertyChanged("DisplayJobDetails"); } } }

        /// <summary>
        /// True only for an Activity source whose timer is not running. The FreeType source and the
        /// other sources, and any entry being timed, report false.
        /// </summary>
        public bool CanBeDeleted { get { if (activityType == ActivitySource.Activity && timerRunning == false) { return true; } return false; } }

        #region hour/minute/timespan stuff + others
        /// <summary>
        /// Can be negative while the end reading has not been entered yet. For example, a start of
        /// 1200 and an end of 0 give -1200.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public int Distance { get { return ODOEnd - ODOStart; } }

        [System.Xml.Serialization.XmlIgnore]
        public string TimerTimeSpanDisplay
        {
            get
            {
                // The hh specifier shows only the hours component of the span, so whole days are
                // not part of the text. For example, 90 minutes shows as 01:30:00.
                return timerTimeSpan.ToString(@"hh\:mm\:ss");
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string TimerTimeSpanDisplayNoSeconds
        {
            get
            {
                return timerTimeSpan.ToString(@"hh\:mm");
            }
        }

        #region timespan stuff
        [System.Xml.Serialization.XmlIgnore]
        public int TimeSpanHours
        {
            get
            {
                return TimerTimeSpan.Hours;
            }
            set
            {
                try
                {
                    // Manual edits apply only while stopped. A running timer owns the displayed
                    // value through its one-second tick.
                    if (timerRunning == false)
                    {
                        int hours = 0;
                        // Values above 24 are capped at 24. There is no lower bound.
                        if (value > 24)
                            hours = 24;
                        else
                            hours = value;

                        // Merges the new hours with the current minutes into total minutes. For
                        // example, 3 hours with 15 minutes gives TimeRecorded 195, and
                        // TimeRecorded then rebuilds TimerTimeSpan.
                        TimeSpan ts1 = TimeSpan.FromHours(hours);
                        TimeSpan ts2 = TimeSpan.FromMinutes(TimeSpanMinutes);
                        TimeRecorded = (ts1 + ts2).TotalMinutes;
                    }
                    else
                    {
                        // While the timer runs, the value is not stored. These notifications make
                        // bound controls read the current values again, so the edit is undone on
                        // screen.
                        OnPropertyChanged("TimeRecorded");
                        OnPropertyChanged("TimerTimeSpanDisplay");
                        OnPropertyChanged("TimeSpanHours");
                        OnPropertyChanged("TimeSpanMinutes");
                    }
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int TimeSpanMinutes
        {
            get
            {
                return TimerTimeSpan.Minutes;
            }
            set
            {
                try
                {
                    // Same rule as TimeSpanHours: the value is stored only while stopped.
                    // Otherwise the current values are raised again.
                    if (timerRunning == false)
                    {
                        int minutes = 0;
                        // Values above 59 are capped at 59, which keeps the minutes within one
                        // hour. For example, 75 becomes 59.
                        if (value > 59)
                            minutes = 59;
                        else
                            minutes = value;

                        // Keeps the current hours. For example, 2 hours with a new value of 40
                        // gives TimeRecorded 160 minutes.
                        TimeSpan ts1 = TimeSpan.FromHours(TimeSpanHours);
                        TimeSpan ts2 = TimeSpan.FromMinutes(minutes);
                        TimeRecorded = (ts1 + ts2).TotalMinutes;
                    }
                    else
                    {
                        OnPropertyChanged("TimeRecorded");
                        OnPropertyChanged("TimerTimeSpanDisplay");
                        OnPropertyChanged("TimeSpanHours");
                        OnPropertyChanged("TimeSpanMinutes");
                    }
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                }
            }
        }
        #endregion timespan stuff

        #region work stuff
        [System.Xml.Serialization.XmlIgnore]
        public TimeSpan WorkStart
        {
            get
            {
                try
                {
                    // Returns only the time of day, to whole seconds. The date part is dropped,
                    // and an empty start gives a zero span.
                    if (workStartDateTime != null)
                        return (new TimeSpan(workStartDateTime.Value.Hour, workStartDateTime.Value.Minute, workStartDateTime.Value.Second));
                    else
                        return new TimeSpan();
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                    return new TimeSpan();
                }
            }
            set
            {
                try
                {
                    // Places the given time on this record's Date. For example, with Date on the
                    // 3rd, 08:30 becomes 08:30 on the 3rd. If the DateTime constructor rejects a
                    // component, the exception is logged and the stored value stays as it was.
                    DateTime dt = this.date;
                    WorkStartDateTime = new DateTime(dt.Year, dt.Month, dt.Day, value.Hours, value.Minutes, value.Seconds, value.Milliseconds);
                    OnPropertyChanged("WorkStartHours");
                    OnPropertyChanged("WorkStartMinutes");
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int WorkStartHours
        {
            get
            {
                return WorkStart.Hours;
            }

            set
            {
                // Caps the hours at 24 and keeps the current minutes. The value then goes through
                // WorkStart, so it lands on Date.
                int hours = 0;
                if (value > 24)
                    hours = 24;
                else
                    hours = value;

                TimeSpan ts1 = TimeSpan.FromHours(hours);
                TimeSpan ts2 = TimeSpan.FromMinutes(WorkStartMinutes);
                WorkStart = ts1 + ts2;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int WorkStartMinutes
        {
            get
            {
                return WorkStart.Minutes;
            }

            set
            {
                try
                {
                    // Caps the minutes at 59 and keeps the current hours. Any exception from the
                    // update is logged rather than thrown.
                    int minutes = 0;
                    if (value > 59)
                        minutes = 59;
                    else
                        minutes = value;

                    TimeSpan ts1 = TimeSpan.FromHours(WorkStartHours);
                    TimeSpan ts2 = TimeSpan.FromMinutes(minutes);
                    WorkStart = ts1 + ts2;
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TimeSpan WorkEnd
        {
            get
            {
                try
                {
                    // Like WorkStart, this returns the time of day only, so an end that moved to
                    // the next day reads back as its clock time.
                    if (workEndDateTime != null)
                        return (new TimeSpan(workEndDateTime.Value.Hour, workEndDateTime.Value.Minute, workEndDateTime.Value.Second));
                    else
                        return new TimeSpan();
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                    return new TimeSpan();
                }
            }
            set
            {
                try
                {
                    // The day is taken from Date, not from the stored end, so each edit decides
                    // the day again from the start time.
                    DateTime dt = this.date;
                    if (workEndDateTime != null)
                    {
                        // When the new time is earlier than the start time, the end moves to the
                        // day after Date, so a shift that crosses midnight still ends after it
                        // starts. Example: with Date of the 3rd and a start of 22:00, a new end of
                        // 02:00 is stored as 02:00 on the 4th. When no end is set yet, the value
                        // always lands on Date itself.
                        if (workStartDateTime != null && workStartDateTime.Value.TimeOfDay > value)
                        {
                            DateTime postDate = dt.AddDays(1);
                            WorkEndDateTime = new DateTime(postDate.Year, postDate.Month, postDate.Day, value.Hours, value.Minutes, value.Seconds, value.Milliseconds);
                        }
                        else
                            WorkEndDateTime = new DateTime(dt.Year, dt.Month, dt.Day, value.Hours, value.Minutes, value.Seconds, value.Milliseconds);
                    }
                    else
                        WorkEndDateTime = new DateTime(dt.Year, dt.Month, dt.Day, value.Hours, value.Minutes, value.Seconds, value.Milliseconds);

                    OnPropertyChanged("ShiftEnd");
                    OnPropertyChanged("ShiftLength");
                    OnPropertyChanged("WorkEndHours");
                    OnPropertyChanged("WorkEndMinutes");
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int WorkEndHours
        {
            get
            {
                return WorkEnd.Hours;
            }

            set
            {
                // Goes through WorkEnd, so the rule for crossing midnight applies. For example,
                // with a start of 22:00 and an end already set, setting 2 hours with 0 minutes
                // stores 02:00 on the day after Date.
                int hours = 0;
                if (value > 24)
                    hours = 24;
                else
                    hours = value;

                TimeSpan ts1 = TimeSpan.FromHours(hours);
                TimeSpan ts2 = TimeSpan.FromMinutes(WorkEndMinutes);
                WorkEnd = ts1 + ts2;
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int WorkEndMinutes
        {
            get
            {
                return WorkEnd.Minutes;
            }

            set
            {
                try
                {
                    int minutes = 0;
                    if (value > 59)
                        minutes = 59;
                    else
                        minutes = value;

                    // Keeps the current end hours, which are read back as a clock time, and sends
                    // the result through WorkEnd again.
                    TimeSpan ts1 = TimeSpan.FromHours(WorkEndHours);
                    TimeSpan ts2 = TimeSpan.FromMinutes(minutes);
                    WorkEnd = ts1 + ts2;
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                }
            }
        }
        #endregion work stuff
        #endregion

        #region methods
        public void StartTimer()
        {
            // Guards against scheduling a second Device timer on top of one that is still ticking.
            if (timerCreated == true)
                return;

            TimerRunning = true;
            // A record loaded with a start time already stored keeps that start, so elapsed time
            // is counted from the first start.
            if (!timerStarted.HasValue)
                TimerStarted = DateTime.Now;
            // The callback runs every second until it returns false. It keeps going while
            // timerRunning is true, so StopTimer ends it by clearing that flag.
            Device.StartTimer(new TimeSpan(0, 0, 0, 1), () =>
            {
                try
                {
                    if (timerRunning == true)
                    {
                        // Adds the elapsed time to the recorded minutes for display only. For
                        // example, 30 recorded minutes with a start 5 minutes ago shows 00:35:00.
                        if (TimerStarted != null)
                            TimerTimeSpan = TimeSpan.FromMinutes(timeRecorded) + (DateTime.Now - TimerStarted) ?? default(TimeSpan);
                    }
                    return (timerRunning); // True = Repeat again, False = Stop the timer
                }
                catch (Exception e)
                {
                    Pelratia.Base.ErrorLogger.WriteLog(e);
                    // if the device timer won't stop it will run for ever so we set a separate flag timerCreated to stop it and start next time around
                    timerCreated = false;
                    return false;
                }
            });

            // Set after scheduling, so any later StartTimer call returns early until StopTimer or
            // a failing tick clears the flag.
            timerCreated = true;
        }

        public void StopTimer()
        {
            // Clearing TimerRunning first makes the next tick return false and stop. It also
            // refreshes the hour and minute bindings.
            timerCreated = false;
            TimerRunning = false;
            // Adds the elapsed minutes to the total. For example, 30 minutes with a start 12
            // minutes ago gives 42. TimerStarted must have a value here, because reading .Value on
            // a null nullable throws InvalidOperationException.
            TimeRecorded = TimeRecorded + (DateTime.Now - TimerStarted).Value.TotalMinutes;
            TimerStarted = null;
        }

        public override void Save()
        {
            // Saving replaces the record: every row with this ActivityGuid is removed and then
            // inserted again. Both commands run on the same Transaction.
            Delete();

            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "INSERT INTO STP_TimesheetActivityRecords (Id, CompanyId, StaffId, Date, ShiftGuid, ActivityGuid, ActivityId, ActivityDescription, LoadNumber, StageWebGuid, AutoAdded, TimeRecorded, TimerRunning, TimerStarted, VehicleId, OdoStart, OdoEnd, DateTimeCreated, DateTimeUpdated, ActivityType, WorkStartDateTime, WorkEndDateTime, VehicleAdditionalNote) VALUES (@Id, @CompanyId, @StaffId, @Date, @ShiftGuid, @ActivityGuid, @ActivityId, @ActivityDescription, @LoadNumber, @StageWebGuid, @AutoAdded, @TimeRecorded, @TimerRunning, @TimerStarted, @VehicleId, @OdoStart, @OdoEnd, @DateTimeCreated, @DateTimeUpdated, @ActivityType, @WorkStartDateTime, @WorkEndDateTime, @VehicleAdditionalNote);";
                DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(cmd.Parameters, "@StaffId", SqlDbType.BigInt).Value = staffId;
                DatabaseCommand.Add(cmd.Parameters, "@Date", SqlDbType.DateTime).Value = date;
                DatabaseCommand.Add(cmd.Parameters, "@ShiftGuid", SqlDbType.VarChar, 50).Value = shiftGuid;
                DatabaseCommand.Add(cmd.Parameters, "@ActivityGuid", SqlDbType.VarChar, 50).Value = activityGuid;
                DatabaseCommand.Add(cmd.Parameters, "@ActivityId", SqlDbType.BigInt).Value = activityId;
                DatabaseCommand.Add(cmd.Parameters, "@ActivityDescription", SqlDbType.NVarChar, 100).Value = activityDescription;
                DatabaseCommand.Add(cmd.Parameters, "@LoadNumber", SqlDbType.VarChar, 50).Value = loadNumber;
                DatabaseCommand.Add(cmd.Parameters, "@StageWebGuid", SqlDbType.VarChar, 50).Value = stageWebGuid;
                DatabaseCommand.Add(cmd.Parameters, "@AutoAdded", SqlDbType.Bit).Value = autoAdded;
                DatabaseCommand.Add(cmd.Parameters, "@TimeRecorded", SqlDbType.Float).Value = timeRecorded;
                DatabaseCommand.Add(cmd.Parameters, "@TimerRunning", SqlDbType.Bit).Value = timerRunning;
                // Nullable times go through AssignParameterFromValue, so the TimerStarted,
                // WorkStartDateTime and WorkEndDateTime columns can hold NULL.
                DatabaseCommand.Add(cmd.Parameters, "@TimerStarted", SqlDbType.DateTime).Value = Pelratia.Base.DataAccess.Parameters.AssignParameterFromValue(timerStarted);
                DatabaseCommand.Add(cmd.Parameters, "@VehicleId", SqlDbType.BigInt).Value = vehicleId;
                DatabaseCommand.Add(cmd.Parameters, "@OdoStart", SqlDbType.Int).Value = odoStart;
                DatabaseCommand.Add(cmd.Parameters, "@OdoEnd", SqlDbType.Int).Value = odoEnd;
                DatabaseCommand.Add(cmd.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                DatabaseCommand.Add(cmd.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
                DatabaseCommand.Add(cmd.Parameters, "@ActivityType", SqlDbType.Int).Value = (int)activityType;
                DatabaseCommand.Add(cmd.Parameters, "@WorkStartDateTime", SqlDbType.DateTime).Value = Pelratia.Base.DataAccess.Parameters.AssignParameterFromValue(workStartDateTime);
                DatabaseCommand.Add(cmd.Parameters, "@WorkEndDateTime", SqlDbType.DateTime).Value = Pelratia.Base.DataAccess.Parameters.AssignParameterFromValue(workEndDateTime);
                // The length of 50 matches the NVARCHAR(50) column in CreateTableCommand.
                DatabaseCommand.Add(cmd.Parameters, "@VehicleAdditionalNote", SqlDbType.NVarChar, 50).Value = vehicleAdditionalNote;

                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);

                // Marks the record as stored. The Manifest getter uses the IsNew flag of a
                // manifest in the same way to tell a fetched manifest from a new one.
                IsNew = false;
            }
        }

        public void Delete()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Matches on ActivityGuid, so every row that shares the guid is removed, whatever
                // its Id.
                cmd.CommandText = "DELETE FROM [STP_TimesheetActivityRecords] WHERE ActivityGuid = @ActivityGuid";
                DatabaseCommand.Add(cmd.Parameters, "@ActivityGuid", SqlDbType.VarChar, 50).Value = activityGuid;

                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }
        }
        #endregion

        #region static table methods
        public static string CreateTableCommand()
        {
            // The column order and names match the INSERT in Save. ActivityType has no NULL or NOT
            // NULL clause.
            return "CREATE TABLE [STP_TimesheetActivityRecords]" +
                   "([Id] [BIGINT] NOT NULL," +
                   "[CompanyId] [INT] NOT NULL," +
                   "[StaffId] [BIGINT] NOT NULL," +
                   "[Date] [DATETIME] NOT NULL," +
                   "[ShiftGuid] VARCHAR(50) NOT NULL," +
                   "[ActivityGuid] VARCHAR(50) NOT NULL," +
                   "[ActivityId] [BIGINT] NULL," +
                   "[ActivityDescription] [NVARCHAR](100) NOT NULL," +
                   "[LoadNumber] [VARCHAR](50) NULL," +
                   "[StageWebGuid] [VARCHAR](50) NULL," +
                   "[AutoAdded] [BIT] NULL," +
                   "[TimeRecorded] [FLOAT] NULL," +
                   "[TimerRunning] [BIT] NULL," +
                   "[TimerStarted] [DATETIME] NULL," +
                   "[VehicleId] [BIGINT] NOT NULL," +
                   "[OdoStart] [INT] NOT NULL," +
                   "[OdoEnd] [INT] NOT NULL," +
                   "[DateTimeCreated] [DATETIME] NOT NULL," +
                   "[DateTimeUpdated] [DATETIME] NOT NULL," +
                   "[ActivityType] [INT]," +
                   "[WorkStartDateTime] [DATETIME] NULL, " +
                   "[WorkEndDateTime] [DATETIME] NULL, " +
                   "[VehicleAdditionalNote] NVARCHAR(50) NULL)";
        }

        public static string CreateTableIndexesCommand()
        {
            // Index on ShiftGuid, which supports lookups of all the activities in a shift.
            return "CREATE INDEX [IX_STP_TimesheetActivityRecords_ShiftGuid] ON [STP_TimesheetActivityRecords] ([ShiftGuid] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row for every company and staff member, not just the rows for this
            // record.
            return "DELETE FROM STP_TimesheetActivityRecords";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // Most values are assigned to the fields directly, so loading raises no validation or
            // change notifications and does not repeat the activity lookup.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            staffId = DataField.GetValue<long>(reader["StaffId"]);
            date = DataField.GetValue<DateTime>(reader["Date"]);
            shiftGuid = DataField.GetValue<string>(reader["ShiftGuid"]);
            activityGuid = DataField.GetValue<string>(reader["ActivityGuid"]);
            activityId = DataField.GetValue<long>(reader["ActivityId"]);
            activityDescription = DataField.GetValue<string>(reader["ActivityDescription"]);
            loadNumber = DataField.GetValue<string>(reader["LoadNumber"]);
            stageWebGuid = DataField.GetValue<string>(reader["StageWebGuid"]);
            autoAdded = DataField.GetValue<bool>(reader["AutoAdded"]);
            // Goes through the property so that TimerTimeSpan is rebuilt from the loaded minutes.
            // At that point timerRunning still holds its earlier value, since it is loaded on the
            // next line.
            TimeRecorded = DataField.GetValue<double>(reader["TimeRecorded"]);
            timerRunning = DataField.GetValue<bool>(reader["TimerRunning"]);
            timerStarted = DataField.GetValue<DateTime?>(reader["TimerStarted"]);
            // Goes through the property so that SelectedVehicle is resolved from the vehicle
            // cache. An id missing from the cache may leave vehicleId at 0.
            VehicleId = DataField.GetValue<long>(reader["VehicleId"]);
            odoStart = DataField.GetValue<int>(reader["OdoStart"]);
            odoEnd = DataField.GetValue<int>(reader["OdoEnd"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
            // Stored as an int and cast back to ActivitySource, so the enum values must keep their
            // numbers for rows already in the table to read correctly.
            activityType = (ActivitySource)DataField.GetValue<int>(reader["ActivityType"]);
            // These columns allow NULL and are read as nullable DateTime, so the stored null
            // state is preserved through this conversion.
            workStartDateTime = DataField.GetValue<DateTime?>(reader["WorkStartDateTime"]);
            workEndDateTime = DataField.GetValue<DateTime?>(reader["WorkEndDateTime"]);
            vehicleAdditionalNote = DataField.GetValue<string>(reader["VehicleAdditionalNote"]);
        }
        #endregion static table methods
    }
}
