namespace Pelratia.AdvancedServices.Settings
{
    using System;
    using System.Linq;

    using Core;
    using Core.ObjectModel;

    using Pelratia.Base;

    /// <summary>
    /// Define the identifying dashboard options
    /// </summary>
    public partial class DashboardOptions
    {
        private DateTime selectedDate;

        private Pelratia.AdvancedServices.Core.Week selectedWeek;

        private int selectedMonth;

        private int selectedYear;

        /// <summary>
        /// The date where all seach began
        /// </summary>
        public DateTime SelectedDate { 
            get {
                return selectedDate; 
            } 
            set 
            { 
                // Unlike the other properties, this setter runs no change, validation or
                // notification hooks, so bound views are not told when SelectedDate changes.
                selectedDate = value; 
            } 
        }

        /// <summary>
        /// The date six days before the selected date
        /// </summary>
        public DateTime FromDate { get { return SelectedDate.AddDays(-6); } }
        
        /// <summary>
        /// Gets or sets SelectedWeek.
        /// </summary>
        public Pelratia.AdvancedServices.Core.Week SelectedWeek {
            get {
                return selectedWeek; 
            }
            set
            {
                if (this.OnPropertyChanging(this.selectedWeek, value))
                {
                    this.selectedWeek = value;
                    this.OnValidateProperty("SelectedWeek");
                    this.OnPropertyChanged("SelectedWeek");
                }
            }
}

        /// <summary>
        /// Gets or sets SelectedMonth.
        /// </summary>
        public int SelectedMonth { 
            get {
                return selectedMonth; 
            }
            set
            {
                if (this.OnPropertyChanging(this.selectedMonth, value))
                {
                    this.selectedMonth = value;
                    this.OnValidateProperty("SelectedMonth");
                    this.OnPropertyChanged("SelectedMonth");
                }
            }
        }


        /// <summary>
        /// Gets or sets SelectedYear.
        /// </summary>
        public int SelectedYear {
            get {
                return selectedYear; 
            }
            set
            {
                if (this.OnPropertyChanging(this.selectedYear, value))
                {
                    this.selectedYear = value;
                    this.OnValidateProperty("SelectedYear");
                    this.OnPropertyChanged("SelectedYear");
                }
            }
        }


        /// <summary>
        /// Gets the Year and WeekNumber five weeks before the selected week
        /// </summary>
        public int FromWeekNumber
        {
            get
            {
                // Steps back five weeks from the selected week. When the count reaches zero it
                // wraps to the last week number of the previous year, so years with 52 or 53 weeks
                // are both handled. This throws if SelectedWeek is null.
                int week = this.SelectedWeek.WeekNumber;
                int year = this.SelectedWeek.Year;
                for (int x = 1; x < 6; x++)
                {
                    week--;
                    if (week == 0)
                    {
                        year--;
                        week = WeekCollection.Fill(year).Last().WeekNumber;
                    }
                }
                // Encoded as year*100+week, for example week 3 of 2013 gives 2012 week 50 and the
                // value 201250.
                return (year * 100) + week;
            }
        }

        /// <summary>
        /// Gets the Year and WeekNumber of the selected week
        /// </summary>
        public int ToWeekNumber { get { return (this.SelectedWeek.Year * 100) + this.SelectedWeek.WeekNumber; } }

        /// <summary>
        /// Gets the Year and Month five months before the selected month
        /// </summary>
        public int FromMonth {
            get
            {
                // SelectedMonth is zero-based (0 = January), so one is added to get calendar
                // months 1 to 12 before stepping back five months.
                int Month = SelectedMonth + 1;
                int Year = SelectedYear;
                for (int x = 1; x < 6; x++)
                {
                    Month--;
                    if (Month == 0)
                    {
                        Year--;
                        Month = 12;
                    }
                }
                // For example, February 2013 (SelectedMonth 1) steps back to September 2012 and
                // gives 201209.
                return (Year * 100) + Month;
            }
        }

        /// <summary>
        /// Gets the Year and Month of the selected month
        /// </summary>
        public int ToMonth { get { return (selectedYear * 100) + (this.selectedMonth + 1); } }


        /// <summary>
        /// Returns the encoded week or month number, or a formatted date, for the current
        /// Frequency.
        /// </summary>
        public string SelectedPeriodLabel()
        {
            switch (this.frequency)
            {
                case 1:
                    return this.ToWeekNumber.ToString();
                case 2:
                    return this.ToMonth.ToString();
                default:
                    return DateFunctions.DateString(this.selectedDate);
            }
        }

        /// <summary>
        /// Sets the backing fields for week, month and year directly, so no change or validation
        /// notifications are raised.
        /// </summary>
        public void InitializeRanges()
        {
            this.SelectedDate = DateTime.Today;
            DateTime today = this.SelectedDate;
            // The week list is built for the year of the selected date and matched against the week
            // number of the selected date. SingleOrDefault leaves selectedWeek null when no week
            // matches, and it throws if more than one week matches.
            this.selectedWeek = WeekCollection.Fill(today.Year).Where(o => o.WeekNumber == DateFunctions.GetWeekNumber(today)).SingleOrDefault();
            // Stored zero-based, matching the +1 conversion in FromMonth and ToMonth.
            this.selectedMonth = today.Month - 1;
            this.selectedYear = today.Year;
        }
    }
}
