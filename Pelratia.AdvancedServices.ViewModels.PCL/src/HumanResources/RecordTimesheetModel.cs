/*
 * Drives a screen for one staff member's shift timesheet on a chosen day. It loads the locally
 * stored shift first, then asks the human resources service for the server copy and merges local
 * activity records into it. For manifest-based recording levels it waits for manifests before
 * building the displayed rows. The wait dialog and processing state opened in Initialize are
 * closed by whichever path ends the load: the offline fallback, the non-manifest branch of
 * FetchLoads, the manifest completion handler, or an error. Timer starts and stops go through
 * QueueRecord, and QueueTimesheet does the same for a whole shift; both fill in default dates,
 * queue a sync entry and save locally unless the timesheet is approved.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    /// <summary>
    /// The displayed list (OriginalCollection from the base list view) is rebuilt from the
    /// timesheet's activity records but is not the same set: task manifest records are folded into
    /// one synthetic row per load, and pickup/delivery records whose load cannot be found are left
    /// out.
    /// </summary>
    public class RecordTimesheetModel : BaseListView<TimesheetActivityRecord>
    {
        #region Members
        protected DataClient.HumanResourcesServiceReference.DataServiceClient humanResourcesClient;

        /// <summary>
        /// The shift being edited, replaced wholesale by Initialize, the server completion handler
        /// and the offline fallback; several members treat null here as nothing loaded and return
        /// defaults.
        /// </summary>
        protected TimesheetShiftRecord timesheet;

        protected ListItem selectedActivityItem;

        /// <summary>
        /// Starts as the current moment including the time of day, so comparisons such as the
        /// activity date range in BuildActivityCollection see that time, while new records take
        /// only its Date part.
        /// </summary>
        protected DateTime selectedDateTime = DateTime.Now;

        /// <summary>
        /// Static, so one lock is shared by every instance of this view model and rebuilds of the
        /// displayed list never interleave, even across screens.
        /// </summary>
        private static object refreshLock = new object();

        private bool enableVehicleSelection;

        private bool forceVehicleSelection;

        private bool canAddNewActivities;

        protected DelegateCommand<object> addRecord;

        protected DelegateCommand<object> toggleShiftType;

        protected DelegateCommand<object> close;

        /// <summary>
        /// Per instance, serializing QueueTimesheet and QueueRecord so default dates, sync queuing
        /// and local saves for one view model happen one at a time.
        /// </summary>
        protected object QueueLock = new object();

        #endregion

        #region Properties 

        /// <summary>
        /// Setting the date also raises Title, which formats this value; it does not reload the
        /// timesheet on its own.
        /// </summary>
        public DateTime SelectedDateTime
        {
            get { return this.selectedDateTime; }
            set
            {
                this.selectedDateTime = value;
                OnPropertyChanged("SelectedDateTime");
                OnPropertyChanged("Title");
            }
        }

        /// <summary>
        /// Shift Total Title
        /// </summary>
        public string Title
        {
            // The date is inserted as day/month/year into the localized "ShiftTotalsTitle" string,
            // so that resource needs a {0} placeholder for the date to appear.
            get
            { return string.Format(Application.LanguageManager.GetString("ShiftTotalsTitle"), this.selectedDateTime.ToString("dd/MM/yyyy")); }
        }

        /// <summary>
        /// Based on the data rows in the grid
        /// </summary>
        public override int RequestedItemHeight
        {
            get { return 175; }
        }
        #endregion

        #region Timesheet Properties
        /// <summary>
        /// A time sheet for a single shift in a day, a person can have multiple shifts per day
        /// </summary>
        public TimesheetShiftRecord Timesheet
        {
            get { return this.timesheet; }
            // Each derived property is computed from this field on read, so raising them all here
            // keeps shift times, length, total and approval state on screen in step with a
            // swapped-in timesheet.
            set
            {
                this.timesheet = value;
                OnPropertyChanged("Timesheet");
                OnPropertyChanged("ShiftLength");
                OnPropertyChanged("TotalTime");
                OnPropertyChanged("ShiftStart");
                OnPropertyChanged("ShiftEnd");
                OnPropertyChanged("Approved");
            }
        }

        public ListItem SelectedActivityItem
        {
            get { return this.selectedActivityItem; }
            set
            {
                this.selectedActivityItem = value;
                OnPropertyChanged("SelectedActivityItem");
            }
        }

        public bool Approved
        {
            get
            {
                // With no timesheet loaded this returns false, so an unloaded shift is treated as
                // not approved.
                if (this.timesheet != null)
                {
                    if (this.timesheet.Status == TimesheetStatus.Approved)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public TimeSpan ShiftStart
        {
            get
            {
                TimeSpan ts;
                try
                {
                    // Only hour, minute and second are taken, so the stored date and milliseconds
                    // are dropped; a missing timesheet or start time reads as 00:00:00, as does
                    // any exception.
                    ts = this.timesheet == null || this.timesheet.ShiftStartTime == null ? new TimeSpan() : 
                        new TimeSpan(this.timesheet.ShiftStartTime.Value.Hour, this.timesheet.ShiftStartTime.Value.Minute, this.timesheet.ShiftStartTime.Value.Second);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    ts = new TimeSpan();
                }

                return ts;
            }
            set
            {
                try
                {
                    if (this.timesheet != null)
                    {
                        var date = this.selectedDateTime;
                        // The start is placed on the selected day rather than on the date already
                        // stored, so picking 08:30 stores 08:30 on the day being viewed.
                        this.timesheet.ShiftStartTime = new DateTime(date.Year, date.Month, date.Day, value.Hours, value.Minutes, value.Seconds, value.Milliseconds);
                    }

                    // Notifications are raised even when no timesheet is loaded, so bound controls
                    // re-read and fall back to 00:00.
                    OnPropertyChanged("ShiftStart");
                    OnPropertyChanged("ShiftLength");
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }

        public TimeSpan ShiftEnd
        {
            get
            {
                TimeSpan ts;
                try
                {
                    ts = this.timesheet == null || this.timesheet.ShiftEndTime == null ? new TimeSpan() :
                        new TimeSpan(this.timesheet.ShiftEndTime.Value.Hour, this.timesheet.ShiftEndTime.Value.Minute, this.timesheet.ShiftEndTime.Value.Second);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                    ts = new TimeSpan();
                }

                return ts;
            }
            set
            {
                try
                {
                    if (this.timesheet != null)
                    {
                        var date = this.selectedDateTime;

                        // An end earlier in the day than the stored start is taken as finishing
                        // after midnight: with start 22:00 and end set to 06:00, the end is stored
                        // as 06:00 on the next day. Equal times stay on the same day.
                        if (this.timesheet.ShiftStartTime != null && this.timesheet.ShiftStartTime.Value.TimeOfDay > value)
                        {
                            date = date.AddDays(1);
                            this.timesheet.ShiftEndTime = new DateTime(date.Year, date.Month, date.Day, value.Hours, value.Minutes, value.Seconds, value.Milliseconds);
                        }
                        else
                        {
                            this.timesheet.ShiftEndTime = new DateTime(date.Year, date.Month, date.Day, value.Hours, value.Minutes, value.Seconds, value.Milliseconds);
                        }
                    }

                    OnPropertyChanged("ShiftEnd");
                    OnPropertyChanged("ShiftLength");
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }

        /// <summary>
        /// For callers that change ShiftStartTime or ShiftEndTime on the record directly, bypassing
        /// the setters, so the bound times and length refresh.
        /// </summary>
        public void UpdateShiftTimes()
        {
            OnPropertyChanged("ShiftStart");
            OnPropertyChanged("ShiftEnd");
            OnPropertyChanged("ShiftLength");
        }

        public string ShiftLength
        {
            get
            {
                var ts = new TimeSpan();
                
                try
                {
                    if (this.timesheet != null && this.timesheet.ShiftStartTime != null && this.timesheet.ShiftEndTime != null)
                    {
                        // Uses full date-times, so the next-day end from the ShiftEnd setter
                        // counts: 22:00 to 06:00 next day gives 8 hours.
                        ts = this.timesheet.ShiftEndTime.Value - this.timesheet.ShiftStartTime.Value;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                // The custom format prints the Hours and Minutes components, so 8h30m reads
                // "08:30"; a missing start or end, or an error, gives "00:00".
                return ts.ToString("hh\':\'mm");
            }
        }

        public string TotalTime
        {
            get { return this.TotalTimeAsTimespan.ToString("hh\':\'mm"); }
        }

        /// <summary>
        /// Sums TimerTimeSpan over the timesheet's own records rather than the displayed rows, so
        /// time in task manifest records is counted once even though their rows are combined;
        /// records of 1:15 and 0:50 give 2:05, shown by TotalTime as "02:05".
        /// </summary>
        public TimeSpan TotalTimeAsTimespan
        {
            get
            {
                var ts = new TimeSpan();
 
                try
                {
                    if (this.timesheet != null && this.timesheet.TimesheetActivityRecordCollection.Count > 0)
                    {
                        foreach (TimesheetActivityRecord record in this.timesheet.TimesheetActivityRecordCollection)
                        {
                            ts = ts + record.TimerTimeSpan;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                return ts;
            }
        }

        /// <summary>
        /// Initialize sets both vehicle flags together from one company setting, and there
        /// ForceVehicleSelection is true only when EnableVehicleSelection is too.
        /// </summary>
        public bool EnableVehicleSelection
        {
            get { return this.enableVehicleSelection; }
            set
            {
                this.enableVehicleSelection = value;
                OnPropertyChanged("EnableVehicleSelection");
            }
        }

        public bool ForceVehicleSelection
        {
            get { return this.forceVehicleSelection; }
            set
            {
                this.forceVehicleSelection = value;
                OnPropertyChanged("ForceVehicleSelection");
            }
        }

        /// <summary>
        /// Set false in Initialize for time-only recording and again by the server completion
        /// handler when the shift is approved; otherwise follows a company setting.
        /// </summary>
        public bool CanAddNewActivities
        {
            get { return this.canAddNewActivities; }
            set
            {
                this.canAddNewActivities = value;
                OnPropertyChanged("CanAddNewActivities");
            }
        }
        #endregion

        #region Commands  

        public ICommand AddRecord
        {
            get
            {
                // Created on first read and reused, so bindings keep the same command instance.
                if (this.addRecord == null) { this.addRecord = new DelegateCommand<object>(this.executeAddRecord); }
                return this.addRecord;
            }
        }
        protected void executeAddRecord(object arg)
        {
            try
            {
                if (this.timesheet != null)
                {
                    // A manual activity stamped with the selected day's date, the company, the
                    // current staff id and this shift's ShiftGuid, which ties it to the loaded
                    // shift; nothing is added when no timesheet is loaded.
                    var record = new TimesheetActivityRecord() 
                    { 
                        Date = this.SelectedDateTime.Date, 
                        CompanyId = Application.CompanyId, 
                        StaffId = ClientDataCache.Staff.Id, 
                        ShiftGuid = this.timesheet.ShiftGuid, 
                        ActivityType = ActivitySource.Manual, 
                        DateTimeCreated = DateTime.Now, 
                        DateTimeUpdated = DateTime.Now 
                    };

                    // Removing before adding leaves exactly one subscription, so TotalTime is
                    // raised once per change.
                    record.PropertyChanged -= this.Record_PropertyChanged;
                    record.PropertyChanged += this.Record_PropertyChanged;

                    // The addition runs later through the dispatcher, not before this method
                    // returns; MarkDirty flags the shift and UpdateCollection rebuilds the rows to
                    // include the new record.
                    CurrentDispatcher.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            this.timesheet.TimesheetActivityRecordCollection.Add(record);
                            this.timesheet.MarkDirty();
                            this.UpdateCollection();
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    }));
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
 
        }

        public ICommand ToggleShiftType
        {
            get
            {
                if (this.toggleShiftType == null) { this.toggleShiftType = new DelegateCommand<object>(this.executeToggleShiftType); }
                return this.toggleShiftType;
            }
        }
        protected void executeToggleShiftType(object arg)
        {
            try
            {
                // Approved timesheets keep their shift type; for others the night-out flag is
                // inverted on the loaded record.
                if (this.Timesheet != null && this.Timesheet.Status != TimesheetStatus.Approved)
                {
                    this.Timesheet.NightOutShift = !this.Timesheet.NightOutShift;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

        }

        public ICommand Close
        {
            get
            {
                if (this.close == null) { this.close = new DelegateCommand<object>(this.executeClose); }
                return this.close;
            }
        }
        protected void executeClose(object arg)
        {
            // Signals the hosting view to navigate back with the "Close" tag; nothing is saved
            // here.
            this.OnActionCompleted(ViewActionType.Back, "Close");
        }
        #endregion

        #region Constructors

        public RecordTimesheetModel()
        {
            // The client and its completion handler are wired before Initialize issues the fetch,
            // so the reply always has a listener. The manifest completion event is reached through
            // the helper type rather than an instance, so this handler answers that helper's
            // completions, which FetchLoads triggers.
            this.humanResourcesClient = ServiceFactory.CreateHumanResourceClient();
            this.humanResourcesClient.FetchStaffTimesheetForDayCompleted += this.HumanResourcesClient_FetchStaffTimesheetForDayCompleted;

            // set up the manifest helper completion event
            ManifestsRefreshHelper.Completed += this.ManifestsRefreshHelper_Completed;
        }

        public override void Initialize()
        {
            // The wait dialog and BeginProcessing stay open until a later path calls Finished and
            // hides the dialog; the catch below closes them only when this method itself throws.
            base.Initialize();

            try
            {
                WindowManager.ShowWaitDialog();
                this.BeginProcessing("");

                // Check the settings to see if the user should be able to set a vehicle
                switch ((NoYesMandatory)ClientDataCache.GetCompanySettingToType<int>("STPRecordVehicleOnTimesheet", 0))
                {
                    // The company setting is read as an integer with default 0 and cast to
                    // NoYesMandatory; a value matching none of the three cases leaves both vehicle
                    // flags as they were.
                    case NoYesMandatory.No:
                        this.EnableVehicleSelection = false;
                        this.ForceVehicleSelection = false;
                        break;
                    case NoYesMandatory.Yes:
                        this.EnableVehicleSelection = true;
                        this.ForceVehicleSelection = false;
                        break;
                    case NoYesMandatory.Mandatory:
                        this.EnableVehicleSelection = true;
                        this.ForceVehicleSelection = true;
                        break;
                }

                // adding new activities
                if (ClientDataCache.RecordingLevel == TimesheetRecordingLevel.Time)
                {
                    // Time-level recording never allows extra activities; other levels follow the
                    // STPUserCanAddEvents setting, which defaults to allowed.
                    this.CanAddNewActivities = false;
                }
                else
                {
                    this.CanAddNewActivities = ClientDataCache.GetCompanySettingToType<bool>("STPUserCanAddEvents", true) ? true : false;
                }

                // fetch the time sheet
                this.Timesheet = TimesheetShiftRecord.Fetch(this.selectedDateTime);

                // add the property changed methods to the collection
                this.AddPropertyChangedEvents();

                // fetch the timesheet from the server
                if (DependencyService.Get<INetworkStatus>().FetchNetworkStatus() == NetworkStatus.Offline)
                {
                    // Offline, no server call is made; InitialiseForFailedStartup uses the local
                    // copy, builds the rows and ends the load.
                    this.InitialiseForFailedStartup();
                }
                else
                {
                    // The reply arrives in
                    // HumanResourcesClient_FetchStaffTimesheetForDayCompleted, which continues the
                    // load; until then the local timesheet loaded above is what the properties
                    // show.
                    this.humanResourcesClient.FetchStaffTimesheetForDayAsync(Application.CompanyId, ClientDataCache.Staff.Id, this.selectedDateTime.Date);
                }
                
            }
            catch (Exception ex)
            {
                // Reached only if setup itself throws; the wait dialog is force-closed because no
                // completion path will run.
                ErrorLogger.WriteLog(ex);
                this.Finished();
                WindowManager.ForceWaitDialogClosed();
            }
        }

        /// <summary>
        /// Falls back to the locally stored timesheet
        /// </summary>
        private void InitialiseForFailedStartup()
        {
            // Reloads the local copy even if a server timesheet was assigned before a failure, so
            // the screen then shows only local data, and hooks TotalTime updates on its records.
            this.Timesheet = TimesheetShiftRecord.Fetch(this.selectedDateTime);

            // add the property changed methods to the collection
            this.AddPropertyChangedEvents();
            this.UpdateCollection();

            // This path ends the load itself, so Finished and HideWaitDialog are called here
            // rather than by FetchLoads or the manifest handler.
            this.Finished();
            WindowManager.HideWaitDialog();
        }

        /// <summary>
        /// async void, so callers cannot await it or observe its exceptions; failures are logged
        /// inside. Only records present in the loaded shift and marked CanBeDeleted are considered.
        /// </summary>
        public async void DeleteRecord(TimesheetActivityRecord record)
        {
            try
            {
                if (this.timesheet != null && this.timesheet.TimesheetActivityRecordCollection != null)
                {
                    if (this.timesheet.TimesheetActivityRecordCollection.Contains(record))
                    {
                        if (record.CanBeDeleted)
                        {
                            // The answer defaults to yes, so a record with no recorded time is
                            // deleted without asking; only records with TimeRecorded above zero
                            // show the confirmation.
                            var response = MessageWindow.ResultYes;

                            if (record.TimeRecorded > 0)
                            {
                                response = await MessageWindow.ShowAsync(
                                    Application.LanguageManager.GetString("RecordPerJobDeleteTitle"),
                                    Application.LanguageManager.GetString("RecordPerJobDeleteMessage"),
                                    MessageWindowButtonEnum.YesNo);
                            }

                            if (response == MessageWindow.ResultYes)
                            {
                                // After the prompt the deletion runs on the dispatcher: the
                                // record's own Delete first, then removal from the shift's
                                // collection, MarkDirty and a rebuild of the rows.
                                CurrentDispatcher.BeginInvoke(new Action(() =>
                                    {
                                        try
                                        {
                                            record.Delete();
                                            this.timesheet.TimesheetActivityRecordCollection.Remove(record);
                                            this.timesheet.MarkDirty();

                                            this.UpdateCollection();
                                        }
                                        catch (Exception ex)
                                        {
                                            ErrorLogger.WriteLog(ex);
                                        }
                                    }));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void HumanResourcesClient_FetchStaffTimesheetForDayCompleted(object sender, DataClient.HumanResourcesServiceReference.FetchStaffTimesheetForDayCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    // The server copy replaces the local timesheet through the property setter, so
                    // bound values refresh before the merge.
                    this.Timesheet = CompressionManager.ObjectFromCompressedXml<TimesheetShiftRecord>(e.Result);
                    
                    // Local records are merged in only when a stored local shift for the day
                    // already exists.
                    var localTimesheet = TimesheetShiftRecord.Fetch(this.selectedDateTime);
                    if (!localTimesheet.IsNew)
                    {
                        // see if the user has any local records
                        if(localTimesheet.TimesheetActivityRecordCollection.Count > 0)
                        {
                            foreach (var localRecord in localTimesheet.TimesheetActivityRecordCollection)
                            {
                                // Records are matched by ActivityGuid; a local record with no
                                // server match is added, so activities recorded on the device are
                                // kept after the server reload.
                                var record = this.Timesheet.TimesheetActivityRecordCollection.Where(o => o.ActivityGuid == localRecord.ActivityGuid).FirstOrDefault();

                                if (record == null)
                                {
                                    this.Timesheet.TimesheetActivityRecordCollection.Add(localRecord);
                                }
                                else if (this.Timesheet.Status != TimesheetStatus.Approved)
                                {
                                    // Matched records take the local timer, vehicle, description,
                                    // type and odometer values only when the shift is not approved
                                    // and the selected day is today; for past days or approved
                                    // shifts the server values stand.
                                    if (this.SelectedDateTime.Date == DateTime.Now.Date)
                                    {
                                        record.TimeRecorded = localRecord.TimeRecorded;
                                        record.TimerRunning = localRecord.TimerRunning;
                                        record.TimerStarted = localRecord.TimerStarted;
                                        record.VehicleId = localRecord.VehicleId;
                                        record.ActivityDescription = localRecord.ActivityDescription;
                                        record.ActivityType = localRecord.ActivityType;
                                        record.ODOStart = localRecord.ODOStart;
                                        record.ODOEnd = localRecord.ODOEnd;
                                    }
                                }
                            }
                        }                 
                    }

                    foreach (var record in this.Timesheet.TimesheetActivityRecordCollection)
                    {
                        if (record.TimerRunning)
                        {
                            // StartTimer first calls StopTimer on every record whose TimerRunning
                            // is set, this one included, then starts this record and queues it;
                            // each record also takes the shift's status.
                            this.StartTimer(record);
                        }

                        record.Status = this.timesheet.Status;
                    }

                    // An approved shift locks out new activities regardless of the company
                    // setting.
                    if (this.Timesheet.Status == TimesheetStatus.Approved)
                    {
                        this.CanAddNewActivities = false;
                    }

                    // From here FetchLoads or the manifest handler closes the wait dialog.
                    FetchLoads();
                }
                else
                {
                    // The error is reported and rethrown so the catch below falls back to the
                    // local timesheet, the same path as any failure during the merge.
                    this.NotifyError(e.Error, "FetchStaffTimesheetForDay");
					throw e.Error;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);

                this.InitialiseForFailedStartup();
            }
        }

        /// <summary>
        /// Manifest and Allocation levels hand off to ManifestsRefreshHelper, whose Completed event
        /// finishes the load; Time, Distance or any other level builds the rows and ends the load
        /// at once.
        /// </summary>
        protected void FetchLoads()
        {
            try
            {
                // is there a need for the manifests
                var fetchLoads = false;

                // need manifests from timesheet
                switch (ClientDataCache.RecordingLevel)
                {
                    case TimesheetRecordingLevel.Time:
                    case TimesheetRecordingLevel.Distance:
                        break;
                    case TimesheetRecordingLevel.Manifest:
                    case TimesheetRecordingLevel.Allocation:
                        fetchLoads = true;
                        break;
                }

                if (fetchLoads)
                {
                    // No Finished or HideWaitDialog here; ManifestsRefreshHelper_Completed calls
                    // them when the fetch completes.
                    ManifestsRefreshHelper.FetchManifests(this.selectedDateTime);
                }
                else
                {
                    this.UpdateCollection();
                    this.Finished();
                    WindowManager.HideWaitDialog();
                }
            }
            catch (Exception ex)
            {
                // On error the load is ended without rebuilding the rows, so the dialog does not
                // stay open.
                ErrorLogger.WriteLog(ex);

                this.Finished();
                WindowManager.HideWaitDialog();
            }
        }

        /// <summary>
        /// Completion for the manifest refresh helper
        /// </summary>
        private void ManifestsRefreshHelper_Completed(object sender, EventArgs e)
        {
            // Rebuilds the rows once manifests are available and always ends the load in the
            // finally block, even if the rebuild throws.
            try
            {
                this.UpdateCollection();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                this.Finished();
                WindowManager.HideWaitDialog();
            }
        }

        public void UpdateCollection()
        {
            // Shows its own wait dialog and hides it in the finally of the background task, apart
            // from the load dialog; the rebuild itself runs on a thread-pool thread.
            WindowManager.ShowWaitDialog();
            Task.Run(() =>
            {
                try
                {
                    lock (refreshLock)
                    {
                        // The list is cleared and refilled inside the static lock, so two rebuilds
                        // never interleave their additions.
                        this.OriginalCollection.Clear();

                        // Loads fetched during this rebuild, so records sharing a manifest
                        // LoadReference cause one ShortFetch.
                        var staticLoads = new List<AllocatedLoad>();
                        foreach (TimesheetActivityRecord record in this.Timesheet.TimesheetActivityRecordCollection)
                        {
                            // other timesheet activity
                            if (record.ActivityType != ActivitySource.TaskManifest && record.ActivityType != ActivitySource.PickupsDeliveries)
                            {
                                // Records of any source other than task manifests and
                                // pickups/deliveries are shown as they are.
                                this.OriginalCollection.Add(record);
                            }
                            else if (record.ActivityType == ActivitySource.PickupsDeliveries)
                            {
                                // short fetch the load
                                record.AllocatedLoad = AllocatedLoad.ShortFetchByLoadNumber(record.VehicleId == 0 ? "" : record.SelectedVehicle.Registration, this.selectedDateTime, record.LoadNumber);
                            
                                // if its still new then display, otherwise it may have been deleted on the server
                                if (record.AllocatedLoad != null && !string.IsNullOrEmpty(record.AllocatedLoad.LoadNumber))
                                {
                                    // A pickup/delivery record is shown only if its load, fetched
                                    // again by load number for the vehicle's registration (an
                                    // empty one when VehicleId is 0), comes back with a load
                                    // number; otherwise it stays in the timesheet but is hidden.
                                    this.OriginalCollection.Add(record);      
                                }
                            }
                            else
                            {
                                // these are activity records which have come from task manifests
                                AllocatedLoad load = null;

                                // see if there is a manifest reference comparisson
                                if (record.AllocatedLoad == null)
                                {
                                    // A task manifest record without a load reuses one already
                                    // fetched in this rebuild for the same LoadReference;
                                    // otherwise ShortFetch is called with the vehicle
                                    // registration, or an empty one when VehicleId is 0, and the
                                    // result is cached.
                                    load = staticLoads.Where(o => o.LoadReference == record.Manifest.LoadReference).FirstOrDefault();

                                    // was there a match made in the static assets
                                    if (load == null)
                                    {
                                        load = AllocatedLoad.ShortFetch(record.VehicleId == 0 ? "" : record.SelectedVehicle.Registration, this.selectedDateTime, record.Manifest.LoadReference);
                                        // ShortFetch always returns a load, empty when none is found.
                                        staticLoads.Add(load);
                                    }

                                    // Storing the load on the record means later rebuilds take the
                                    // else branch and skip the lookup.
                                    record.AllocatedLoad = load;
                                }
                                else
                                {
                                    load = record.AllocatedLoad;
                                }

                                // is the load null, the server may have removed it
                                if (record.AllocatedLoad != null)
                                {
                                    // see if a timesheet record is in there that's specific
                                    var existingRecord = this.OriginalCollection.Where(o => o.AllocatedLoad != null && o.AllocatedLoad.LoadReference == load.LoadReference && o.DisplayJobDetails == true).FirstOrDefault();

                                    if (existingRecord == null)
                                    {
                                        // Task manifest records are folded into one synthetic row
                                        // per load, flagged DisplayJobDetails, which is the only
                                        // kind of row the lookup above matches; the first record
                                        // for a load creates the row with its recorded time,
                                        // status and vehicle.
                                        var newRec = new TimesheetActivityRecord
                                        {
                                            AllocatedLoad = load,
                                            TimeRecorded = record.TimeRecorded,
                                            DisplayJobDetails = true,
                                            Status = record.Status,
                                            VehicleId = record.VehicleId
                                        };

                                        // has to be subscribed before starting the timer
                                        newRec.PropertyChanged -= this.Record_PropertyChanged;
                                        // The synthetic row is not in the timesheet's collection,
                                        // so AddPropertyChangedEvents never reaches it and it is
                                        // hooked here.
                                        newRec.PropertyChanged += this.Record_PropertyChanged;

                                        // does the timer need starting
                                        if (record.TimerRunning)
                                        {
                                            // The timer runs on the display row, not on the
                                            // underlying record.
                                            newRec.StartTimer();
                                        }
                                        
                                        this.OriginalCollection.Add(newRec);
                                    }
                                    else
                                    {
                                        // just increment the total time for that job
                                        existingRecord.TimeRecorded += record.TimeRecorded;

                                        // if the record has a running timer, start the timer on the job
                                        if (record.TimerRunning)
                                        {
                                            // Later records for the same load add their time to
                                            // the row: records of 30 and 45 on one load give a
                                            // single row with 75, and the row's timer starts if
                                            // any of them is running.
                                            existingRecord.StartTimer();
                                        }
                                    }
                                }
                            }
                        }
                        
                        // Rehooks TotalTime updates on the timesheet's records, then
                        // FilterSourceCollection is applied to the freshly built list.
                        this.AddPropertyChangedEvents();
                        this.FilterSourceCollection();
					}
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
                finally
                {
					WindowManager.HideWaitDialog();
                }
            });
        }

        /// <summary>
        /// Add the property changed events to the original collection
        /// </summary>
        protected void AddPropertyChangedEvents()
        {
            try
            {
                // Nothing to hook when no timesheet or no records are loaded.
                if (this.timesheet == null || this.timesheet.TimesheetActivityRecordCollection == null || this.timesheet.TimesheetActivityRecordCollection.Count == 0)
                {
                    return;
                }

                foreach (TimesheetActivityRecord record in this.timesheet.TimesheetActivityRecordCollection)
                {
                    // Removing before adding means calling this on every rebuild still leaves one
                    // handler per record.
                    record.PropertyChanged -= this.Record_PropertyChanged;
                    record.PropertyChanged += this.Record_PropertyChanged;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Allows the refresh of the total time
        /// </summary>
        protected void Record_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Only timer and recorded-time changes affect TotalTime; other record edits raise
                // nothing here.
                if (e.PropertyName == "TimerTimeSpan" || e.PropertyName == "TimeRecorded")
                {
                    OnPropertyChanged("TotalTime");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// StopTimer runs for every record whose TimerRunning is set, the target included, so
        /// restarting a running record queues a stop and then a start, and only the given record is
        /// started by this call.
        /// </summary>
        public void StartTimer(TimesheetActivityRecord record)
        {
            try
            {
                // turn off any running timers
                foreach (var item in this.timesheet.TimesheetActivityRecordCollection)
                {
                    if (item.TimerRunning)
                    {
                        this.StopTimer(item);
                    }
                }

                // The record is queued after its timer starts; QueueRecord skips queuing and
                // saving when the shift is approved.
                record.StartTimer();

                // queue the record
                this.QueueRecord(record);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public void StopTimer(TimesheetActivityRecord record)
        {
            try
            {
                // The stop is queued and saved straight away; for an approved shift QueueRecord
                // returns early and only the in-memory timer stops.
                record.StopTimer();
                this.QueueRecord(record);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public void QueueTimesheet(TimesheetShiftRecord timesheetShiftRecord)
        {
            lock (QueueLock)
            {
                try
                {
                    // Approved shifts are neither queued nor saved.
                    if (timesheetShiftRecord.Status == TimesheetStatus.Approved)
                    {
                        return;
                    }

                    // Each date that is null or earlier than the cutoff year 1900 gets a default
                    // before queuing: created becomes now, and shift start and end become midnight
                    // of the selected day; an unset ShiftEndTime holding DateTime.MinValue is sent
                    // as 00:00 on the selected day.
                    timesheetShiftRecord.DateTimeCreated = timesheetShiftRecord.DateTimeCreated == null || timesheetShiftRecord.DateTimeCreated < new DateTime(1900, 1, 1) ? DateTime.Now : timesheetShiftRecord.DateTimeCreated;
                    timesheetShiftRecord.CompanyId = Application.CompanyId;
                    // Company and staff are always overwritten with the current session's values.
                    timesheetShiftRecord.StaffId = ClientDataCache.Staff.Id;
                    timesheetShiftRecord.ShiftStartTime = timesheetShiftRecord.ShiftStartTime == null || timesheetShiftRecord.ShiftStartTime < new DateTime(1900, 1, 1) ? new DateTime(this.SelectedDateTime.Year, this.SelectedDateTime.Month, this.SelectedDateTime.Day, 0, 0, 0, 0) : timesheetShiftRecord.ShiftStartTime;
                    timesheetShiftRecord.ShiftEndTime = timesheetShiftRecord.ShiftEndTime == null || timesheetShiftRecord.ShiftEndTime < new DateTime(1900, 1, 1) ? new DateTime(this.SelectedDateTime.Year, this.SelectedDateTime.Month, this.SelectedDateTime.Day, 0, 0, 0, 0) : timesheetShiftRecord.ShiftEndTime;
                    timesheetShiftRecord.DateTimeUpdated = DateTime.Now;

                    // update the task manifest records if they're active
                    foreach (TimesheetActivityRecord record in timesheetShiftRecord.TimesheetActivityRecordCollection)
                    {
                        record.DateTimeCreated = record.DateTimeCreated == null || record.DateTimeCreated < new DateTime(1900, 1, 1) ? DateTime.Now : record.DateTimeCreated;
                        record.DateTimeUpdated = DateTime.Now;

                        // ensure the time is within the day
                        if (record.ActivityType == ActivitySource.PickupsDeliveries)
                        {
                            // Pickup/delivery records also get midnight work-time defaults; other
                            // record types keep their work times unchanged.
                            record.WorkStartDateTime = record.WorkStartDateTime == null || record.WorkStartDateTime < new DateTime(1900, 1, 1) ? new DateTime(this.SelectedDateTime.Year, this.SelectedDateTime.Month, this.SelectedDateTime.Day, 0, 0, 0, 0) : record.WorkStartDateTime;
                            record.WorkEndDateTime = record.WorkEndDateTime == null || record.WorkEndDateTime < new DateTime(1900, 1, 1) ? new DateTime(this.SelectedDateTime.Year, this.SelectedDateTime.Month, this.SelectedDateTime.Day, 0, 0, 0, 0) : record.WorkEndDateTime;
                        }
                    }

                    // if the timesheet is brand new, ensure the record is set to new
                    if (this.timesheet.Id == 0)
                    {
                        // IsNew is set on the view model's loaded timesheet, judged by its Id, not
                        // on the parameter; an Id of 0 marks it new.
                        this.timesheet.IsNew = true;
                    }
                    else
                    {
                        this.timesheet.IsNew = false;
                    }

                    // queue the batch item
                    var ts = new AdvancedServices.HumanResources.TimeSheetShiftUpdate();
                    ts.CompanyId = Application.CompanyId;
                    ts.TimesheetShiftRecord = timesheetShiftRecord;
                    // The shift is queued for sync before being saved locally, both while
                    // QueueLock is held.
                    Synchronisation.BatchItem.QueueSyncEntry(ts);

                    // save the record
                    timesheetShiftRecord.Save();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }

        /// <summary>
        /// Queues and saves the record unless the timesheet is approved
        /// </summary>
        /// <param name="record"></param>
        public void QueueRecord(TimesheetActivityRecord record)
        {
            lock (QueueLock)
            {
                try
                {
                    // The gate is the loaded timesheet's status, not the record's, so records of
                    // an approved shift are neither queued nor saved.
                    if (this.timesheet.Status == TimesheetStatus.Approved)
                    {
                        return;
                    }

                    // Same defaults as QueueTimesheet for one record: a null or pre-1900 creation
                    // time becomes now, company and staff are overwritten, and only
                    // pickup/delivery records get midnight work-time defaults.
                    record.DateTimeCreated = record.DateTimeCreated == null || record.DateTimeCreated < new DateTime(1900, 1, 1) ? DateTime.Now : record.DateTimeCreated;
                    record.CompanyId = Application.CompanyId;
                    record.StaffId = ClientDataCache.Staff.Id;
                    record.DateTimeUpdated = DateTime.Now;

                    // ensure the time is within the day
                    if (record.ActivityType == ActivitySource.PickupsDeliveries)
                    {
                        record.WorkStartDateTime = record.WorkStartDateTime == null || record.WorkStartDateTime < new DateTime(1900, 1, 1) ? new DateTime(this.SelectedDateTime.Year, this.SelectedDateTime.Month, this.SelectedDateTime.Day, 0, 0, 0, 0) : record.WorkStartDateTime;
                        record.WorkEndDateTime = record.WorkEndDateTime == null || record.WorkEndDateTime < new DateTime(1900, 1, 1) ? new DateTime(this.SelectedDateTime.Year, this.SelectedDateTime.Month, this.SelectedDateTime.Day, 0, 0, 0, 0) : record.WorkEndDateTime;
                    }

                    // if the record is brand new, ensure the record is set to new
                    if (record.Id == 0)
                    {
                        // IsNew follows the record's own Id, with 0 marking it new.
                        record.IsNew = true;
                    }
                    else
                    {
                        record.IsNew = false;
                    }

                    // queue the batch item
                    var ts = new AdvancedServices.HumanResources.TimeSheetShiftUpdate();
                    ts.CompanyId = Application.CompanyId;
                    ts.TimesheetActivityRecord = record;
                    // Only the activity record is set on the update, not the shift.
                    Synchronisation.BatchItem.QueueSyncEntry(ts);

                    // save the record
                    record.Save();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }
        #endregion

        #region Activity Records
        /// <summary>
        /// Build a list of the activities valid for the selected date
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<TimesheetActivity> BuildActivityCollection()
        {
            // An activity is filtered by date only when it has LimitedDateRange and both
            // ActiveFrom and ActiveTo; with either bound missing it is always offered.
            var activityCollection = new ObservableCollection<TimesheetActivity>();
            foreach (var item in ClientDataCache.TimesheetActivities)
            {
                if (item.LimitedDateRange && item.ActiveFrom != null && item.ActiveTo != null)
                {
                    // Both bounds are exclusive and compared with the selected date-time including
                    // its time of day: an activity starting at midnight of the selected day is
                    // offered when the selection is 09:00 that day, but not when it is exactly
                    // midnight.
                    if (item.LimitedDateRange && this.selectedDateTime > item.ActiveFrom && this.selectedDateTime < item.ActiveTo)
                    {
                        activityCollection.Add(item);
                    }
                }
                else
                {
                    activityCollection.Add(item);
                }
            }

            return activityCollection;
        }

        /// <summary>
        /// Filter the collection by the search text
        /// </summary>
        public IEnumerable<TimesheetActivity> SearchFilter(IEnumerable<TimesheetActivity> collection, string search)
        {
            // Evaluated lazily, so the filter runs as the result is enumerated; matching ignores
            // case through ToUpper, an empty search returns every item, and a null search or
            // description throws NullReferenceException during enumeration.
            foreach (var item in collection)
            {
                if (item.Description.ToUpper().Contains(search.ToUpper()))
                {
                    yield return item;
                }
            }
        }
        
        #endregion
    }
}
