/*
 * Loads a selected driver's tachograph compliance results for a chosen year and merges every
 * failure into one list sorted by date. A request clears five collections, then runs a fixed chain
 * of four service calls: driving limits, working time directive limits, rests and breaks, and
 * working time directive breaks. Each completion handler stores its result and starts the next
 * call. A shared countdown makes the summary get built only after the fourth completion. A
 * lock-guarded pair of flags keeps a single chain running, and a request made during a run starts
 * another chain when that run ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// Shows one driver at a time, picked by SelectedIndex from SelectedUnitIdCollection, for the
    /// year held in Parameters.SelectedYear.
    /// </summary>
    public class DriverLimitDisplayViewModel : BehaviourBaseModel
    {
        #region Variables

        /// <summary>
        /// These four collections receive the raw service results, one per call in the chain. The
        /// summary collection receives the merged illegal rows that CreateDriverLimitSummary builds
        /// from them.
        /// </summary>
        private SuspendableObservableCollection<TachoDrivingLimits> tachoDrivingLimitCollection = new SuspendableObservableCollection<TachoDrivingLimits>();
        private SuspendableObservableCollection<TachoWTDLimits> tachoWTDLimitCollection = new SuspendableObservableCollection<TachoWTDLimits>();
        private SuspendableObservableCollection<TachoRestAndBreakCompliance> restAndBreaksComplianceCollection = new SuspendableObservableCollection<TachoRestAndBreakCompliance>();
        private SuspendableObservableCollection<TachoWTDBreakCompliance> tachoWTDBreakComplianceCollection = new SuspendableObservableCollection<TachoWTDBreakCompliance>();
        private SuspendableObservableCollection<DrivingLimitSummary> drivingLimitSummaryCollection = new SuspendableObservableCollection<DrivingLimitSummary>();

        /// <summary>
        /// Stays null until LimitTypeCollection is first read.
        /// </summary>
        private ObservableCollection<string> limitTypeCollection = null;
        private int selectedIndex = 0;

        /// <summary>
        /// Set at the start of each download and read by all four calls in the chain, so every call
        /// queries the same range.
        /// </summary>
        private DateTime yearStart = DateTime.Now;
        private DateTime yearEnd = DateTime.Now;

        /// <summary>
        /// Counts the completions still expected in the current chain; CreateDriverLimitSummary
        /// decrements it once per call and builds the summary only when it reaches zero or below.
        /// </summary>
        private int limitCallOuts = 0;

        /// <summary>
        /// Guards downloadRunning and downloadPending; both are read and written together only
        /// inside this lock.
        /// </summary>
        private readonly object downloadLock = new object();
        private bool downloadRunning = false;
        private bool downloadPending = false;

        #endregion

        #region Properties

        public SuspendableObservableCollection<TachoDrivingLimits> TachoDrivingLimitCollection
        {
            get { return tachoDrivingLimitCollection; }
        }

        public SuspendableObservableCollection<TachoWTDLimits> TachoWTDLimitCollection
        {
            get { return tachoWTDLimitCollection; }
        }

        public SuspendableObservableCollection<TachoRestAndBreakCompliance> RestAndBreaksComplianceCollection
        {
            get { return restAndBreaksComplianceCollection; }
        }

        public SuspendableObservableCollection<TachoWTDBreakCompliance> TachoWTDBreakComplianceCollection
        {
            get { return tachoWTDBreakComplianceCollection; }
        }

        public SuspendableObservableCollection<DrivingLimitSummary> DrivingLimitSummaryCollection
        {
            get { return drivingLimitSummaryCollection; }
        }

        public ObservableCollection<string> LimitTypeCollection
        {
            get
            {
                // Built once on first read; every later read returns the same four labels in the
                // same instance.
                if (limitTypeCollection == null)
                {
                    limitTypeCollection = new ObservableCollection<string>();
                    limitTypeCollection.Add("Driving limits");
                    limitTypeCollection.Add("Working time directive limits");
                    limitTypeCollection.Add("Rests and breaks");
                    limitTypeCollection.Add("Working time directive breaks");
                }
                return limitTypeCollection;
            }
        }

        public int SelectedIndex
        {
            get 
            {
                // The stored index is reset to 0 when it is negative or points past the end of the
                // selection list, so it stays valid after the list shrinks. An empty list also gives 0.
                if (selectedIndex < 0 || selectedIndex > SelectedUnitIdCollection.Count - 1)
                {
                    selectedIndex = 0;
                }
                return selectedIndex; 
            }
            set 
            { 
                // Any assignment starts a download, even one that stores the same index again.
                this.selectedIndex = value;
                DownloadDriverWeekAsync();
            }
        }

        public Driver SelectedDriver
        {
            get
            {
                // With no selected units there is no id to look up, so an empty Driver is returned
                // instead of indexing an empty list.
                if (SelectedUnitIdCollection.Count > 0)
                {
                    return ClientDataCache.GetDriver(SelectedUnitIdCollection[SelectedIndex]);
                }
                else
                {
                    return new Driver();
                }
            }
        }

        #endregion

        #region Constructor

        public DriverLimitDisplayViewModel()
        {
            // The placeholder group with Id -1 is added first, so it precedes every driver group
            // loaded after it.
            ReportingGroupCollection.Add(new ReportingGroup() { Name = "<No Group>", Id = -1 });
            ReportingGroupCollection.AddRange(Pelratia.AdvancedServices.Settings.ReportingGroupCollection.FillByDriverGroup());

            // Each handler is subscribed once per instance. Together they form the chain: each
            // completion except the last starts the next fetch.
            client.FetchDrivingLimitsCompleted += new EventHandler<DataClient.ServiceReference.FetchDrivingLimitsCompletedEventArgs>(client_FetchDrivingLimitsCompleted);
            client.FetchDriversWorkingTimeDirectiveLimitsCompleted += new EventHandler<DataClient.ServiceReference.FetchDriversWorkingTimeDirectiveLimitsCompletedEventArgs>(client_FetchDriversWorkingTimeDirectiveLimitsCompleted);
            client.FetchDriversRestAndBreakComplianceCompleted += new EventHandler<DataClient.ServiceReference.FetchDriversRestAndBreakComplianceCompletedEventArgs>(client_FetchDriversRestAndBreakComplianceCompleted);
            client.FetchDriversWTDBreaksComplianceCompleted += new EventHandler<DataClient.ServiceReference.FetchDriversWTDBreaksComplianceCompletedEventArgs>(client_FetchDriversWTDBreaksComplianceCompleted);
        }

        #endregion

        #region Methods

        private void DownloadDriverWeekAsync()
        {
            // Only one download chain runs at a time. A request made while one is running is
            // started again once that chain has finished.
            lock (downloadLock)
            {
                if (downloadRunning)
                {
                    downloadPending = true;
                    return;
                }
                downloadRunning = true;
            }

            // The clearing and the first service call run on a task, so the caller returns before
            // any data is requested.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // Every BeginInit here is matched by an EndInit in CreateDriverLimitSummary, on
                // both the fetch path and the no-fetch path below.
                drivingLimitSummaryCollection.BeginInit();

                tachoWTDLimitCollection.BeginInit();
                tachoDrivingLimitCollection.BeginInit();

                restAndBreaksComplianceCollection.BeginInit();
                tachoWTDBreakComplianceCollection.BeginInit();

                // Results from the previous driver or year are removed before new ones are
                // appended, since the handlers only add.
                drivingLimitSummaryCollection.Clear();
                tachoWTDLimitCollection.Clear();
                tachoDrivingLimitCollection.Clear();
                restAndBreaksComplianceCollection.Clear();
                tachoWTDBreakComplianceCollection.Clear();

                // Raised after the clear so bindings pick up the driver for the current
                // SelectedIndex.
                OnPropertyChanged("SelectedDriver");

                // A year later than the current one, or an empty selection, skips the service
                // calls. The emptied collections are then finalised as they are.
                if (SelectedUnitIdCollection.Count > 0 && Parameters.SelectedYear <= DateTime.Now.Year)
                {
                    BeginRefresh();
                    WindowManager.ShowWaitDialog();

                    // A past year spans 1 January 00:00:00 to 31 December 23:59:59. For the
                    // current year the end is clamped to the present moment below.
                    yearStart = new DateTime(Parameters.SelectedYear, 1, 1);
                    yearEnd = new DateTime(Parameters.SelectedYear, 12, 31, 23, 59, 59);

                    if (yearEnd.Date > DateTime.Now.Date)
                    {
                        yearEnd = DateTime.Now;
                    }

                    // Four expected completions, one per handler. Only the first call is made
                    // here; the handlers start the other three in turn.
                    limitCallOuts = 4;
                    client.FetchDrivingLimitsAsync(Application.CompanyId, Application.UserId, SelectedUnitIdCollection[SelectedIndex], yearStart, yearEnd);
                }
                else
                {
                    // The count starts at zero, so the single call below decrements it to -1,
                    // which still meets the <= 0 test and builds an empty summary.
                    limitCallOuts = 0;
                    CreateDriverLimitSummary();
                }
            });
        }

        public override void Initialize()
        {
            // Resets the stored index without starting a download, unlike the SelectedIndex
            // setter.
            this.selectedIndex = 0;
        }

        public override void Fetch()
        {
            // Starts a download for the current selection and year, subject to the single-run rule
            // in DownloadDriverWeekAsync.
            this.DownloadDriverWeekAsync();
        }
        #endregion

        #region Service Events

        void client_FetchDrivingLimitsCompleted(object sender, DataClient.ServiceReference.FetchDrivingLimitsCompletedEventArgs e)
        {
            // On success the compressed XML result is unpacked and appended. On failure the error
            // is reported and refreshing is cleared, but the chain still goes on.
            if (e.Error == null)
            {
                tachoDrivingLimitCollection.AddRange(CompressionManager.ObjectCollectionFromCompressedXml<TachoDrivingLimitsCollection>(e.Result));
            }
            else
            {
                this.NotifyError(e.Error, "FetchDrivingLimits");
                IsRefreshing = false;
            }

            // The next call is made even after an error, so the countdown still receives all four
            // decrements and the summary is still built.
            client.FetchDriversWorkingTimeDirectiveLimitsAsync(Application.CompanyId, Application.UserId, SelectedUnitIdCollection[SelectedIndex], yearStart, yearEnd);
            CreateDriverLimitSummary();
        }

        void client_FetchDriversWorkingTimeDirectiveLimitsCompleted(object sender, DataClient.ServiceReference.FetchDriversWorkingTimeDirectiveLimitsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                tachoWTDLimitCollection.AddRange(CompressionManager.ObjectCollectionFromCompressedXml<TachoWTDLimitsCollection>(e.Result));
            }
            else
            {
                this.NotifyError(e.Error, "FetchDriversWorkingTimeDirectiveLimits");
                IsRefreshing = false;
            }

            // Third link in the chain, made whether or not this result loaded.
            client.FetchDriversRestAndBreakComplianceAsync(Application.CompanyId, Application.UserId, SelectedUnitIdCollection[SelectedIndex], yearStart, yearEnd);
            CreateDriverLimitSummary();
        }

        void client_FetchDriversRestAndBreakComplianceCompleted(object sender, DataClient.ServiceReference.FetchDriversRestAndBreakComplianceCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                restAndBreaksComplianceCollection.AddRange(CompressionManager.ObjectCollectionFromCompressedXml<TachoRestAndBreakComplianceCollection>(e.Result));
            }
            else
            {
                this.NotifyError(e.Error, "FetchDriversRestAndBreakCompliance");
                IsRefreshing = false;
            }

            // Fourth and last link in the chain, made whether or not this result loaded.
            client.FetchDriversWTDBreaksComplianceAsync(Application.CompanyId, Application.UserId, SelectedUnitIdCollection[SelectedIndex], yearStart, yearEnd);
            CreateDriverLimitSummary();
        }

        void client_FetchDriversWTDBreaksComplianceCompleted(object sender, DataClient.ServiceReference.FetchDriversWTDBreaksComplianceCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                tachoWTDBreakComplianceCollection.AddRange(CompressionManager.ObjectCollectionFromCompressedXml<TachoWTDBreakComplianceCollection>(e.Result));
            }
            else
            {
                this.NotifyError(e.Error, "FetchDriversWTDBreaksCompliance");
                IsRefreshing = false;
            }

            // The last handler starts no further call. Its decrement is normally the one that
            // brings the countdown to zero.
            CreateDriverLimitSummary();
        }

        private void CreateDriverLimitSummary()
        {
            // Interlocked.Decrement makes the count change atomic. The first three completions
            // give 3, 2 and 1 and return here doing nothing; the fourth gives 0 and builds the
            // summary.
            if (System.Threading.Interlocked.Decrement(ref limitCallOuts) <= 0)
            {
                // Clears the -1 left by the no-fetch path, so the next chain starts from a known
                // value.
                limitCallOuts = 0;

                WindowManager.ForceWaitDialogClosed();
                IsRefreshing = false;

                // Rows are collected in a local list first so they can be sorted as a whole before
                // being appended to the bound collection.
                var summaryCollection = new SuspendableObservableCollection<DrivingLimitSummary>();

                #region WTD LImits
                // Only weeks marked not legal contribute rows. Each line of the week's note
                // becomes one row.
                foreach (TachoWTDLimits wtdLimit in tachoWTDLimitCollection.Where(o => o.Legal == false))
                {
                    // Splitting on both separators handles notes with either line ending. For
                    // example, "A\r\nB" gives "A" and "B".
                    var limits = wtdLimit.Note.Split(new[] { "\n", "\r\n" }, StringSplitOptions.None);

                    foreach (var limit in limits)
                    {
                        // A line containing "(see details)" is replaced by one row per illegal
                        // shift in that week, not by a week row. For example, the note "A\nB (see
                        // details)" with two illegal shifts gives one Week row "A" and two Shift
                        // rows.
                        if (limit.Contains("(see details)"))
                        {
                            // Shift rows carry the shift's own local start time as Date and its
                            // own note as the message.
                            foreach (var shift in wtdLimit.ShiftDetails.Where(o => o.Legal == false).OrderByDescending(o => o.ShiftStart))
                            {
                                summaryCollection.Add(new DrivingLimitSummary()
                                {
                                    DateType = "Shift",
                                    Date = shift.ShiftStartLocalTime,
                                    DateString = string.Format("{0} - {1}", DateFunctions.DateTimeString(shift.ShiftStartLocalTime), DateFunctions.DateTimeString(shift.ShiftEndLocalTime)),
                                    TypeOfLimit = "Working time directive",
                                    ErrorMessage = shift.Note
                                });
                            }
                        }
                        else
                            summaryCollection.Add(new DrivingLimitSummary()
                            {
                                DateType = "Week",
                                Date = wtdLimit.WeekStartDate,
                                DateString = string.Format("{0} - {1}", DateFunctions.DateString(wtdLimit.WeekStartDate), DateFunctions.DateString(wtdLimit.WeekEndDate)),
                                TypeOfLimit = "Working time directive",
                                ErrorMessage = limit.ToString()
                            });
                    }
                }

                #endregion

                #region Driving Limits

                // Same expansion as for the working time directive weeks, applied to driving limit
                // weeks and labelled "Driving limit".
                foreach (TachoDrivingLimits drivingLimit in tachoDrivingLimitCollection.Where(o => o.Legal == false))
                {
                    var limits = drivingLimit.Note.Split(new[] { "\n", "\r\n" }, StringSplitOptions.None);

                    foreach (var limit in limits)
                    {
                        if (limit.Contains("(see details)"))
                        {
                            foreach (var shift in drivingLimit.ShiftDetails.Where(o => o.Legal == false).OrderByDescending(o => o.ShiftStart))
                            {
                                summaryCollection.Add(new DrivingLimitSummary()
                                {
                                    DateType = "Shift",
                                    Date = shift.ShiftStartLocalTime,
                                    DateString = string.Format("{0} - {1}", DateFunctions.DateTimeString(shift.ShiftStartLocalTime), DateFunctions.DateTimeString(shift.ShiftEndLocalTime)),
                                    TypeOfLimit = "Driving limit",
                                    ErrorMessage = shift.Note
                                });
                            }
                        }
                        else
                            summaryCollection.Add(new DrivingLimitSummary()
                            {
                                DateType = "Week",
                                Date = drivingLimit.WeekStartDate,
                                DateString = string.Format("{0} - {1}", DateFunctions.DateString(drivingLimit.WeekStartDate), DateFunctions.DateString(drivingLimit.WeekEndDate)),
                                TypeOfLimit = "Driving limit",
                                ErrorMessage = limit.ToString()
                            });
                    }
                }

                #endregion

                #region Rest and breaks

                // Same pattern, but the detail rows come from RestDetails instead of ShiftDetails.
                foreach (TachoRestAndBreakCompliance restAndBreak in restAndBreaksComplianceCollection.Where(o => o.Legal == false))
                {
                    var limits = restAndBreak.Note.Split(new[] { "\n", "\r\n" }, StringSplitOptions.None);

                    foreach (var limit in limits)
                    {
                        if (limit.Contains("(see details)"))
                        {
                            foreach (var rest in restAndBreak.RestDetails.Where(o => o.Legal == false).OrderByDescending(o => o.StartTime))
                            {
                                // 108000 seconds is 30 hours. A 40-hour rest (144000 s) is
                                // labelled "Rest" and a 45-minute one (2700 s) "Break". The two
                                // Replace calls drop that sentence whether it precedes or follows
                                // another line; a note holding only that sentence with no newline
                                // is kept.
                                summaryCollection.Add(new DrivingLimitSummary()
                                {
                                    DateType = rest.DurationInSeconds > 108000 ? "Rest" : "Break",
                                    Date = rest.StartLocalTime,
                                    DateString = string.Format("{0} - {1}", DateFunctions.DateTimeString(rest.StartLocalTime), DateFunctions.DateTimeString(rest.EndLocalTime)),
                                    TypeOfLimit = "Rest and breaks",
                                    ErrorMessage = rest.Note
                                    .Replace("Break is too short to qualify.\n", "")
                                    .Replace("\nBreak is too short to qualify.", "")
                                });
                            }
                        }
                        else
                            summaryCollection.Add(new DrivingLimitSummary()
                            {
                                DateType = "Week",
                                Date = restAndBreak.WeekStartDate,
                                DateString = string.Format("{0} - {1}", DateFunctions.DateString(restAndBreak.WeekStartDate), DateFunctions.DateString(restAndBreak.WeekEndDate)),
                                TypeOfLimit = "Rest and breaks",
                                ErrorMessage = limit.ToString()
                            });
                    }

                }

                #endregion

                #region WTD Breaks

                // Same pattern as rests and breaks, labelled "Working time directive breaks".
                foreach (TachoWTDBreakCompliance breakCompliance in tachoWTDBreakComplianceCollection.Where(o => o.Legal == false))
                {
                    var limits = breakCompliance.Note.Split(new[] { "\n", "\r\n" }, StringSplitOptions.None);

                    foreach (var limit in limits)
                    {
                        if (limit.Contains("(see details)"))
                        {
                            foreach (var rest in breakCompliance.RestDetails.Where(o => o.Legal == false).OrderByDescending(o => o.StartTime))
                            {
                                summaryCollection.Add(new DrivingLimitSummary()
                                {
                                    DateType = rest.DurationInSeconds > 108000 ? "Rest" : "Break",
                                    Date = rest.StartLocalTime,
                                    DateString = string.Format("{0} - {1}", DateFunctions.DateTimeString(rest.StartLocalTime), DateFunctions.DateTimeString(rest.EndLocalTime)),
                                    TypeOfLimit = "Working time directive breaks",
                                    ErrorMessage = rest.Note
                                    .Replace("Break is too short to qualify.\n", "")
                                    .Replace("\nBreak is too short to qualify.", "")
                                });
                            }
                        }
                        else
                            summaryCollection.Add(new DrivingLimitSummary()
                            {
                                DateType = "Week",
                                Date = breakCompliance.WeekStartDate,
                                DateString = string.Format("{0} - {1}", DateFunctions.DateString(breakCompliance.WeekStartDate), DateFunctions.DateString(breakCompliance.WeekEndDate)),
                                TypeOfLimit = "Working time directive breaks",
                                ErrorMessage = limit.ToString()
                            });
                    }
                }
                #endregion

                // OrderByDescending is a stable sort, so rows with the same Date keep the order
                // they were added in above.
                drivingLimitSummaryCollection.AddRange(summaryCollection.OrderByDescending(x => x.Date));

                // Closes the BeginInit calls made in DownloadDriverWeekAsync, now that all five
                // collections hold their final contents.
                drivingLimitSummaryCollection.EndInit();
                tachoWTDLimitCollection.EndInit();
                tachoDrivingLimitCollection.EndInit();
                restAndBreaksComplianceCollection.EndInit();
                tachoWTDBreakComplianceCollection.EndInit();

                // Signals the view that the load for the selected item has finished.
                OnActionCompleted(Base.ViewModel.ViewActionType.Completed, "SelectedItem");

                Finished();

                // The run flag is cleared and the pending flag read and reset in one locked step.
                // A request arriving after this point starts its own chain and is not lost.
                bool restart;
                lock (downloadLock)
                {
                    downloadRunning = false;
                    restart = downloadPending;
                    downloadPending = false;
                }
                // A request made while this chain was running is served now, with whatever
                // selection and year are current.
                if (restart)
                {
                    DownloadDriverWeekAsync();
                }
            }
        }

        #endregion

        public override void OnResume(NameValueItemCollection settings)
        {
            // The base resume runs first, then bindings are told to re-read the selected driver.
            base.OnResume(settings);

            this.OnPropertyChanged("SelectedDriver");
        }
    }

    /// <summary>
    /// One display row of the merged summary. DateType is "Week", "Shift", "Rest" or "Break",
    /// depending on which branch built it.
    /// </summary>
    public class DrivingLimitSummary
    {
        #region Variables

        private string dateType;
        private DateTime date;
        private string dateString;
        private string typeOfLimit;
        private string errorMessage;

        #endregion

        #region Public

        public string DateType
        {
            get { return dateType; }
            set { dateType = value; }
        }

        /// <summary>
        /// Sort key for the summary: the week start for week rows, and the local start time for
        /// shift, rest and break rows.
        /// </summary>
        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// Display text for the period a row covers. Week rows show dates only; other rows show
        /// start and end date-times.
        /// </summary>
        public string DateString
        {
            get { return dateString; }
            set { dateString = value; }
        }

        public string TypeOfLimit
        {
            get { return typeOfLimit; }
            set { typeOfLimit = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        #endregion

    }
}
