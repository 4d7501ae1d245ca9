/*
 * Holds the choices a score card report runs with and keeps them consistent for a bound view: the
 * matrix and its column list, the display mode, the period frequency, and the selected day, week,
 * month, year or date range. Setting DateRangeMethod to a preset fills the dates and the selected
 * week, month or year from the current clock. Setters raise property-change notifications so that
 * DateRangeString and the bound lists refresh. IsMatrixValid and IsWeekValid each clear, then
 * possibly re-add, a business error on the base model, keyed by property name. FetchDescription
 * and DateRangeString turn the state into display text, keyed by Frequency and DateRangeMethod
 * respectively.
 */
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// Implements ICloneable through MemberwiseClone, so a copy shares its reference-typed members
    /// with the instance it came from.
    /// </summary>
    public class ScoreCardParameters : BaseModel, ICloneable
    {
        /// <summary>
        /// Starts as a fresh PerformanceMatrix rather than null; IsMatrixValid treats a matrix
        /// whose IsNew is set the same as a missing one.
        /// </summary>
        private PerformanceMatrix selectedMatrix = new PerformanceMatrix();
        /// <summary>
        /// These defaults take DateTime.Now, time of day included, at construction; the
        /// DateRangeMethod presets later replace them with day boundaries.
        /// </summary>
        private DateTime selectedDate = DateTime.Now;
        /// <summary>
        /// Stored as the calendar month (January is 1), as the CurrentMonth and PriorMonth presets
        /// store it.
        /// </summary>
        private int selectedMonth = DateTime.Now.Month;
        private int selectedYear = DateTime.Now.Year;

        private DateTime fromDate = DateTime.Now;
        private DateTime toDate = DateTime.Now;

        private bool printPageFooters = true;

        private ObservableCollection<PerformanceMatrix> performanceMatrices;
        /// <summary>
        /// Filled on first read with what ClientDataCache.PerformanceMatrixCollection.Copy()
        /// returns; later reads return the same collection without going back to the cache.
        /// </summary>
        public ObservableCollection<PerformanceMatrix> PerformanceMatrices
        {
            get
            {
                if (this.performanceMatrices == null)
                {
                    this.performanceMatrices = new ObservableCollection<PerformanceMatrix>();
                    this.performanceMatrices.AddRange(ClientDataCache.PerformanceMatrixCollection.Copy());
                }
                return this.performanceMatrices;
            }
        }

        public bool ComplexDateMethod { get; set; }
        /// <summary>
        /// Starts as CurrentWeek, and the setter only acts on a change, so assigning CurrentWeek to
        /// a new instance leaves fromDate and toDate at their construction-time values.
        /// </summary>
        private DateRangeMethod dateRangeMethod = DateRangeMethod.CurrentWeek;


        private DisplayMode rangeMode;
        public DisplayMode RangeMode
        {
            get => this.rangeMode;
            // No change notification is raised for RangeMode itself; the column rebuild raises one
            // for SelectedMatrixColumn.
            set
            {
                rangeMode = value;
                // The two display modes with fixed columns build their own column list here; any
                // other mode rebuilds the columns of the selected matrix.
                switch (rangeMode)
                {
                    case DisplayMode.ValueRanking:
                        InitializeMatrixColumnsForValueRanking();
                        break;
                    case DisplayMode.BandDurations:
                        InitializeMatrixColumnsForDurations();
                        break;
                    default:
                        InitializeMatrixColumns();
                        break;
                }
            }
        }

        public PerformanceMatrix SelectedMatrix
        {
            get => this.selectedMatrix;
            set
            {
                // IsMatrixValid runs before the column rebuild, and its result is discarded here;
                // the recorded business error is what reaches the view. InitializeMatrixColumns
                // runs whatever RangeMode is, so choosing a matrix while in ValueRanking or
                // BandDurations replaces the fixed list with the matrix columns.
                this.selectedMatrix = value;
                IsMatrixValid();
                InitializeMatrixColumns();
                this.OnPropertyChanged("SelectedMatrix");
            }
        }

        /// <summary>
        /// Returns false and records a "SelectedMatrix" error only in modes other than
        /// BandDurations and ValueRanking, and only when no usable matrix is set.
        /// </summary>
        public bool IsMatrixValid()
        {
            var ret = true;
            // The earlier "SelectedMatrix" rule is cleared first, so an error from another mode
            // does not stay recorded after switching to one of these two.
            this.ClearBrokerBusinessRulesForProperty("SelectedMatrix");
            if (this.rangeMode == DisplayMode.BandDurations || this.rangeMode == DisplayMode.ValueRanking)
            {
                return ret;
            }

            // A null matrix and one still flagged IsNew both fail.
            if (this.selectedMatrix == null || this.selectedMatrix.IsNew)
            {
                this.AddBrokenBusinessRule(new BusinessError
                {
                    TargetName = "SelectedMatrix",
                    Message = $"Please select a matrix."
                });
                ret = false;
            }
            return ret;
        }

        private ObservableCollection<Week> weeks;
        private ObservableCollection<string> months;
        private ObservableCollection<int> years;

        /// <summary>
        /// Only frequency 1, the week period in FetchDescription, requires a week. A week whose
        /// WeekNumber is 0 counts as no week. The old "SelectedWeek" error is cleared first in
        /// every case.
        /// </summary>
        public bool IsWeekValid()
        {
            var ret = true;
            this.ClearBrokerBusinessRulesForProperty("SelectedWeek");
            if (this.frequency == 1)
            {
                if (this.SelectedWeek == null || this.SelectedWeek.WeekNumber == 0)
                {
                    this.AddBrokenBusinessRule(new BusinessError
                    {
                        TargetName = "SelectedWeek",
                        Message = $"Please select a week."
                    });
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Filled on first read with the weeks of the current year. The constructor reads it, so
        /// the field is never null by the time SelectedYear clears and refills it.
        /// </summary>
        public ObservableCollection<Week> Weeks
        {
            get
            {
                if (this.weeks == null)
                {
                    this.weeks = new ObservableCollection<Week>();
                    this.weeks.AddRange(WeekCollection.Fill(DateTime.Now.Year));
                }

                return this.weeks;
            }
        }
        public ObservableCollection<string> Months
        {
            get
            {
                if (this.months == null)
                {
                    this.months = new ObservableCollection<string>();
                    // Twelve names for i from 1 to 12, stored at indexes 0 to 11.
                    for (var i = 1; i <= 12; i++)
                    {
                        this.months.Add(DateFunctions.MonthName(i));
                    }

                }

                return this.months;
            }
        }
        public ObservableCollection<int> Years
        {
            get
            {
                if (this.years == null)
                {
                    this.years = new ObservableCollection<int>();
                    // Both bounds are inclusive, giving 41 years.
                    for (var i = 2010; i <= 2050; i++)
                    {
                        this.years.Add(i);
                    }

                }

                return this.years;
            }
        }

        public DateTime SelectedDate
        {
            get => this.selectedDate;
            set
            {
                selectedDate = value;
                this.OnPropertyChanged("SelectedDate");
            }
        }

        private Week selectedWeek;

        public Week SelectedWeek
        {
            get => this.selectedWeek;
            set
            {
                this.selectedWeek = value;
                // Validation runs on every assignment, null included, before the notification is
                // raised.
                this.IsWeekValid();
                this.OnPropertyChanged("SelectedWeek");
            }
        }

        public int SelectedMonth
        {
            get => this.selectedMonth;
            set
            {
                this.selectedMonth = value;
                this.OnPropertyChanged("SelectedMonth");
            }
        }
        /// <summary>
        /// Packs year and month into one number, for example year 2030 and month 3 give 2030 * 100
        /// + 3 = 203003; DateRangeString hands this to Month.Fetch.
        /// </summary>
        public int GetSelectedTrackingMonth() => (selectedYear * 100) + selectedMonth;

        public int SelectedYear
        {
            get => this.selectedYear;
            set
            {
                // Work happens only on a real change; setting the same year keeps the current
                // week.
                if (this.selectedYear != value)
                {
                    this.selectedYear = value;
                    this.OnPropertyChanged("SelectedYear");

                    // The list is refilled in place so that bound views keep the same collection.
                    // selectedWeek is cleared through the field, so no SelectedWeek notification
                    // or IsWeekValid call happens here.
                    this.weeks.Clear();
                    this.weeks.AddRange(WeekCollection.Fill(this.selectedYear));
                    this.selectedWeek = null;
                }
            }
        }

        public DateTime FromDate
        {

            get => this.fromDate;
            set
            {
                fromDate = value;
                this.OnPropertyChanged("FromDate");
                // DateRangeString reads fromDate and toDate in its SelectedDay and fallback cases,
                // so it is announced as well.
                this.OnPropertyChanged("DateRangeString");
            }
        }

        public DateTime ToDate
        {
            get => this.toDate;
            set
            {
                // Raises the same two notifications as FromDate.
                toDate = value;
                this.OnPropertyChanged("ToDate");
                this.OnPropertyChanged("DateRangeString");
            }
        }

        private int frequency;
        /// <summary>
        /// Codes as FetchDescription reads them: 0 day, 1 week, 2 month, 3 year, 4 from-to range.
        /// Changing the value does not re-run IsWeekValid.
        /// </summary>
        public int Frequency
        {
            get => this.frequency;
            set
            {
                this.frequency = value;
                this.OnPropertyChanged("Frequency");
            }
        }

        public bool PrintPageFooters
        {
            get => this.printPageFooters;
            set
            {
                this.printPageFooters = value;
                this.OnPropertyChanged("PrintPageFooters");
            }
        }

        private bool supressZeroScores;
        public bool SupressZeroScores
        {
            get => this.supressZeroScores;
            set
            {
                this.supressZeroScores = value;
                this.OnPropertyChanged("SupressZeroScores");
            }
        }

        /// <summary>
        /// Recomputed on each read; no setter raises a notification for it.
        /// </summary>
        public string PeriodDescription
        {
            get
            {
                return FetchDescription();
            }
        }

        /// <summary>
        /// The three Initialize methods keep this one instance and refill it in place, so a view
        /// bound to MatrixColumns sees each rebuild.
        /// </summary>
        private ObservableCollection<MatrixColumn> matrixColumns = new ObservableCollection<MatrixColumn>();
        public ObservableCollection<MatrixColumn> MatrixColumns => this.matrixColumns;

        private MatrixColumn selectedMatrixColumn;
        public MatrixColumn SelectedMatrixColumn
        {
            get => this.selectedMatrixColumn;
            set
            {
                this.selectedMatrixColumn = value;
                this.OnPropertyChanged("SelectedMatrixColumn");
            }
        }
        /// <summary>
        /// Copies the matrix's columns and appends a synthetic "Overall" column with Id -2,
        /// coloured with OverallTotalColour. The selection goes to the last entry, which is Overall
        /// when a matrix is set; when selectedMatrix is null the list stays empty and the selection
        /// becomes null.
        /// </summary>
        private void InitializeMatrixColumns()
        {
            matrixColumns.Clear();
            if (this.selectedMatrix != null)
            {
                this.matrixColumns.AddRange(this.selectedMatrix.MatrixColumnCollection);
                this.matrixColumns.Add(new MatrixColumn { Id = -2, Description = "Overall", ColumnColor = selectedMatrix.OverallTotalColour });
            }
            this.SelectedMatrixColumn = this.matrixColumns.LastOrDefault();

        }

        /// <summary>
        /// A fixed list whose Ids count down from -1; the first entry becomes selected.
        /// </summary>
        private void InitializeMatrixColumnsForDurations()
        {
            this.matrixColumns.Clear();
            this.matrixColumns.Add(new MatrixColumn { Id = -1, Description = "Speed" });
            this.matrixColumns.Add(new MatrixColumn { Id = -2, Description = "Engine Speed" });
            this.matrixColumns.Add(new MatrixColumn { Id = -3, Description = "Accelerator Position" });
            this.matrixColumns.Add(new MatrixColumn { Id = -4, Description = "Harsh Acc." });
            this.matrixColumns.Add(new MatrixColumn { Id = -5, Description = "Harsh Dec." });
            this.SelectedMatrixColumn = this.matrixColumns[0];
        }
        /// <summary>
        /// Same pattern as the durations list, with seven entries, Ids -1 to -7.
        /// </summary>
        private void InitializeMatrixColumnsForValueRanking()
        {
            this.matrixColumns.Clear();
            this.matrixColumns.Add(new MatrixColumn { Id = -1, Description = "Idling" });
            this.matrixColumns.Add(new MatrixColumn { Id = -2, Description = "Speeding" });
            this.matrixColumns.Add(new MatrixColumn { Id = -3, Description = "Fuel (MPG)" });
            this.matrixColumns.Add(new MatrixColumn { Id = -4, Description = "Fuel (L/100 KM)" });
            this.matrixColumns.Add(new MatrixColumn { Id = -5, Description = "Harsh Acc." });
            this.matrixColumns.Add(new MatrixColumn { Id = -6, Description = "Harsh Dec." });
            this.matrixColumns.Add(new MatrixColumn { Id = -7, Description = "Cruising" });
            this.SelectedMatrixColumn = this.matrixColumns[0];
        }

        /// <summary>
        /// Picks the week whose WeekNumber matches today's. Reading Weeks here creates the week
        /// list that SelectedYear later rebuilds. SingleOrDefault throws if more than one week
        /// matches. The field is set directly, so IsWeekValid does not run.
        /// </summary>
        public ScoreCardParameters()
        {
            this.selectedWeek = this.Weeks.Where(o => o.WeekNumber == DateFunctions.GetWeekNumber(DateTime.Now)).SingleOrDefault();
        }
        /// <summary>
        /// MemberwiseClone copies fields only. The clone shares the matrix, the selected week and
        /// the MatrixColumns instance, plus any lazy list already built, so a change made through
        /// one object shows in the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }


        public string FetchDescription()
        {
            // Any frequency other than 0 to 4 gives an empty string.
            switch(this.frequency)
            {
                case 0:
                    return DateFunctions.DateString(this.selectedDate);

                case 1:
                    if (this.selectedWeek == null)
                    {
                        return "N/A";
                    }
                    // The text after "Week " is the Week's own string conversion.
                    return "Week " + selectedWeek;

                case 2:
                    // MonthName gets the stored selectedMonth as it is, a calendar month (see the
                    // field).
                    return DateFunctions.MonthName(this.selectedMonth) + " " + selectedYear;

                case 3:
                    return selectedYear.ToString();

                case 4:
                    // Both ends use DateString, so any time of day in fromDate or toDate is not
                    // shown.
                    return string.Format("{0} - {1}", DateFunctions.DateString(this.fromDate), DateFunctions.DateString(this.toDate));
                default:
                    return "";
            }
        }

        public DateRangeMethod DateRangeMethod
        {
            get => this.dateRangeMethod;
            set
            {
                // Each preset runs only when the method actually changes; re-selecting the current
                // one leaves all dates as they are.
                if (this.dateRangeMethod != value)
                {
                    this.dateRangeMethod = value;
                    switch (this.dateRangeMethod)
                    {
                        case DateRangeMethod.DefaultToToday:
                            this.SelectedDate = DateTime.Now.Date;
                            // From and To are built from SelectedDate's parts, so the range spans
                            // that whole day, from 00:00:00 to 23:59:59.
                            this.FromDate = new DateTime(this.SelectedDate.Year, this.SelectedDate.Month, this.SelectedDate.Day, 0, 0, 0);
                            this.ToDate = new DateTime(this.SelectedDate.Year, this.SelectedDate.Month, this.SelectedDate.Day, 23, 59, 59);
                            break;
                        case DateRangeMethod.Yesterday:
                            this.SelectedDate = DateTime.Now.Date.AddDays(-1);
                            this.FromDate = new DateTime(this.SelectedDate.Year, this.SelectedDate.Month, this.SelectedDate.Day, 0, 0, 0);
                            this.ToDate = new DateTime(this.SelectedDate.Year, this.SelectedDate.Month, this.SelectedDate.Day, 23, 59, 59);
                            break;
                        case DateRangeMethod.DefaultToTodayLessSevenDays:
                            // Going back six days and counting today gives seven calendar days,
                            // for example from the 4th at 00:00:00 to the 10th at 23:59:59.
                            var bufferDate = DateTime.Now.Date.AddDays(-6);
                            this.FromDate = new DateTime(bufferDate.Year, bufferDate.Month, bufferDate.Day, 0, 0, 0);
                            this.ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                            break;
                        case DateRangeMethod.CurrentWeek:
                            this.SetBasedOnWeek(DateTime.Now);
                            break;
                        case DateRangeMethod.PriorWeek:
                            // Seven days back always lands in the previous week; early in January
                            // it can fall in the previous year, which SetBasedOnWeek handles by
                            // filling that year's weeks.
                            this.SetBasedOnWeek(DateTime.Now.AddDays(-7));
                            break;
                        case DateRangeMethod.SelectedWeek:

                            // Searches the bound Weeks list, which holds the weeks for
                            // selectedYear. If no week spans today, SelectedWeek becomes null,
                            // IsWeekValid records its rule when frequency is 1, and From/To keep
                            // their previous values.
                            this.SelectedWeek = this.Weeks.Where(o => DateTime.Now.Date >= o.StartDate && DateTime.Now.Date <= o.EndDate).FirstOrDefault();
                            if (this.SelectedWeek != null)
                            {
                                this.FromDate = this.SelectedWeek.StartDate;
                                this.ToDate = this.SelectedWeek.EndDate;
                            }
                            break;
                        case DateRangeMethod.CurrentMonth:
                            // Month and year only; FromDate and ToDate are left unchanged, and
                            // DateRangeString builds its text from the tracking month instead.
                            this.SelectedMonth = DateTime.Now.Month;
                            this.SelectedYear = DateTime.Now.Year;
                            break;
                        case DateRangeMethod.PriorMonth:
                            // In January this gives month 12 of the previous year. SelectedYear
                            // then rebuilds the week list and clears the selected week.
                            this.SelectedMonth = DateTime.Now.AddMonths(-1).Month;
                            this.SelectedYear = DateTime.Now.AddMonths(-1).Year;
                            break;
                        case DateRangeMethod.CurrentYear:
                            // The field is assigned directly, so no SelectedYear notification is
                            // raised and the week list is not rebuilt.
                            this.selectedYear = DateTime.Now.Year;
                            this.FromDate = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0);
                            this.ToDate = new DateTime(DateTime.Now.Year, 12, 31, 23, 59, 59);
                            break;
                        case DateRangeMethod.PriorYear:
                            this.selectedYear = DateTime.Now.AddYears(-1).Year;
                            var bufferDate1 = DateTime.Now.AddYears(-1);
                            this.FromDate = new DateTime(bufferDate1.Year, 1, 1, 0, 0, 0);
                            this.ToDate = new DateTime(bufferDate1.Year, 12, 31, 23, 59, 59);
                            break;
                    }

                    // Both are raised after all fields are set, so a view reads DateRangeString
                    // only once the preset is complete.
                    this.OnPropertyChanged("DateRangeMethod");
                    this.OnPropertyChanged("DateRangeString");
                }
            }
        }
        /// <summary>
        /// Fills a fresh week list for value's own year instead of using the bound Weeks list, then
        /// takes the week containing value's date. If none matches, nothing changes.
        /// </summary>
        public void SetBasedOnWeek(DateTime value)
        {
            var selectedWeek = WeekCollection.Fill(value.Year).Where(o => (value.Date >= o.StartDate && value.Date <= o.EndDate)).FirstOrDefault();
            if (selectedWeek != null)
            {
                // The local variable shadows the field, so the field is reached through this. It
                // is assigned without going through the property, so no SelectedWeek notification
                // or IsWeekValid call happens; FromDate and ToDate still announce DateRangeString.
                this.selectedWeek = selectedWeek;
                this.FromDate = selectedWeek.StartDate;
                this.ToDate = selectedWeek.EndDate;
            }
        }

        public string DateRangeString
        {
            get
            {
                // Any exception thrown while building the text, for example from Month.Fetch, is
                // turned into "N/A".
                try
                {
                    switch (this.dateRangeMethod)
                    {
                        case DateRangeMethod.CurrentWeek:
                        case DateRangeMethod.PriorWeek:
                        case DateRangeMethod.SelectedWeek:
                            // All three week presets read the selected week, and an empty string
                            // stands for no week.
                            if (this.selectedWeek == null)
                            {
                                return "";
                            }
                            return this.SelectedWeek.ToShortString();
                        case DateRangeMethod.CurrentMonth:
                        case DateRangeMethod.PriorMonth:
                        case DateRangeMethod.SelectedMonth:
                            return Month.Fetch(this.GetSelectedTrackingMonth()).ToString();

                        // A single day is shown from fromDate, not from selectedDate.
                        case DateRangeMethod.SelectedDay:
                            return DateFunctions.DateString(this.fromDate);

                        case DateRangeMethod.DefaultToToday:
                        case DateRangeMethod.Yesterday:
                            return DateFunctions.DateString(this.selectedDate);
                        default:
                            // Covers DefaultToTodayLessSevenDays, CurrentYear, PriorYear and any
                            // other method, showing the from and to dates joined by " - ".
                            return $"{DateFunctions.DateString(this.fromDate)} - {DateFunctions.DateString(this.toDate)}";
                    }
                }
                catch
                {
                    return "N/A";
                }
            }
        }
    }
}
