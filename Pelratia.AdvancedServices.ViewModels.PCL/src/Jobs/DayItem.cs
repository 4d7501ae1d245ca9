using System;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.Base.Drawing;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    /// <summary>
    /// One cell of a month calendar. Date is null for the padding cells before the first and
    /// after the last day. Tag holds the day's summary; the typed views of it (daily state,
    /// scoring, human resources) give null when Tag holds another kind.
    /// </summary>
    public class DayItem : BaseModel
    {
        private DateTime? date;
        private object tag;
        private bool isRefreshing;
        private bool isSelected;

        public DateTime? Date
        {
            get { return date; }
            set
            {
                date = value;
                OnPropertyChanged("Date");
                OnPropertyChanged("DayNumber");
                RaiseColorsChanged();
            }
        }

        public string DayNumber
        {
            get { return date.HasValue ? date.Value.Day.ToString() : ""; }
        }

        public int Count { get; set; }

        public object Tag
        {
            get { return tag; }
            set
            {
                tag = value;
                OnPropertyChanged("Tag");
                OnPropertyChanged("DailyStateSummary");
                OnPropertyChanged("DailyScoringSummary");
                OnPropertyChanged("HumanResourcesDailySummary");
            }
        }

        public DailyStateSummary DailyStateSummary
        {
            get { return tag as DailyStateSummary; }
        }

        public ScoringSummary DailyScoringSummary
        {
            get { return tag as ScoringSummary; }
        }

        public DailySummary HumanResourcesDailySummary
        {
            get { return tag as DailySummary; }
        }

        /// <summary>
        /// The calendar cell currently showing this day.
        /// </summary>
        public View ParentView { get; set; }

        public bool IsRefreshing
        {
            get { return isRefreshing; }
            set
            {
                isRefreshing = value;
                OnPropertyChanged("IsRefreshing");
                RaiseColorsChanged();
            }
        }

        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                isSelected = value;
                OnPropertyChanged("IsSelected");
                RaiseColorsChanged();
            }
        }

        public string Background { get; set; }
        public string BackgroundInactive { get; set; }
        public string BackgroundSelectedCell { get; set; }
        public string BackgroundWeekend { get; set; }
        public string BackgroundToday { get; set; }
        public string BackgroundRefreshing { get; set; }

        /// <summary>
        /// The cell colour, by the first that applies: refreshing, no date, selected, today,
        /// weekend, any other day.
        /// </summary>
        public Color BackgroundColorPcl
        {
            get { return ColorManager.ColorFromHexValue(BackgroundColorString); }
        }

        /// <summary>
        /// Contrasts with the cell colour; the padding cells are greyed.
        /// </summary>
        public Color TextColor
        {
            get { return date.HasValue ? ColorManager.GenerateTextColor(BackgroundColorString) : Color.Gray; }
        }

        private string BackgroundColorString
        {
            get
            {
                if (isRefreshing && !string.IsNullOrEmpty(BackgroundRefreshing))
                    return BackgroundRefreshing;
                if (!date.HasValue)
                    return BackgroundInactive;
                if (isSelected)
                    return BackgroundSelectedCell;
                if (date.Value.Date == DateTime.Today)
                    return BackgroundToday;
                if (date.Value.DayOfWeek == DayOfWeek.Saturday || date.Value.DayOfWeek == DayOfWeek.Sunday)
                    return BackgroundWeekend;
                return Background;
            }
        }

        private void RaiseColorsChanged()
        {
            OnPropertyChanged("BackgroundColorPcl");
            OnPropertyChanged("TextColor");
        }
    }
}
