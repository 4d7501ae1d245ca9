using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// The daily shifts of the selected week for one of the selected drivers at a time, with the
    /// week's totals. SelectedIndex steps through the checked drivers; each step fetches that
    /// driver's shifts.
    /// </summary>
    public class DriverWeeklyShiftViewModel : BehaviourBaseModel
    {
        ObservableCollection<TachoAnalysisPeriodTotals> sourceCollection = new ObservableCollection<TachoAnalysisPeriodTotals>();
        public ObservableCollection<TachoAnalysisPeriodTotals> SourceCollection { get => sourceCollection; }

        /// <summary>
        /// The week's driving, work, available and rest seconds, in the order of the page's pie
        /// palette and legend.
        /// </summary>
        ObservableCollection<BehaviourViewModel.DataItem> workingWeekShiftInformationCollection = new ObservableCollection<BehaviourViewModel.DataItem>();
        public ObservableCollection<BehaviourViewModel.DataItem> WorkingWeekShiftInformationCollection { get => workingWeekShiftInformationCollection; }

        /// <summary>
        /// The checked driver at SelectedIndex, or null when none is checked.
        /// </summary>
        public Driver SelectedItem
        {
            get
            {
                var drivers = DriverCollection.Where(o => o.CheckState == true).ToList();
                if (selectedIndex < 0 || selectedIndex >= drivers.Count)
                    return null;

                return drivers[selectedIndex];
            }
        }

        public string SelectedDriverName
        {
            get { return SelectedItem == null ? "" : SelectedItem.DriverName; }
        }

        int selectedIndex;
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                // Stepping to another driver fetches that driver's week; setting the same index
                // again (a page opened on a cached model) redraws the week already fetched.
                var changed = selectedIndex != value;
                selectedIndex = value;
                OnPropertyChanged(nameof(SelectedItem));
                OnPropertyChanged(nameof(SelectedDriverName));
                if (changed)
                    Fetch();
                else
                    OnActionCompleted(ViewActionType.RefreshCompleted, nameof(SelectedItem));
            }
        }

        public string WeekDrivingTime => FormatSeconds(sourceCollection.Sum(o => o.TotalDrivingTime));
        public string WeekWorkTime => FormatSeconds(sourceCollection.Sum(o => o.TotalWorkingTime));
        public string WeekAvailableTime => FormatSeconds(sourceCollection.Sum(o => o.TotalAvailabilityTime));
        public string WeekRestTime => FormatSeconds(sourceCollection.Sum(o => o.TotalRestTime));
        public string WeekTotalTime => FormatSeconds(sourceCollection.Sum(o => o.OverallTotalSeconds));

        public DriverWeeklyShiftViewModel()
        {
            ReportingGroupCollection.Add(new ReportingGroup() { Name = "<No Group>", Id = -1 });
            ReportingGroupCollection.AddRange(Pelratia.AdvancedServices.Settings.ReportingGroupCollection.FillByDriverGroup());
            // The header's period reads as a week.
            Parameters.Frequency = 1;
            client.FetchDriverTachoPeriodTotalsInDateRangeCompleted += new EventHandler<FetchDriverTachoPeriodTotalsInDateRangeCompletedEventArgs>(client_FetchDriverTachoPeriodTotalsInDateRangeCompleted);
        }

        /// <summary>
        /// Without a week or a selected driver nothing is requested and the refresh flag is simply
        /// cleared.
        /// </summary>
        public override void Fetch()
        {
            // A changed selection can leave the index past its end; it then starts again at the
            // first driver.
            if (SelectedItem == null)
                selectedIndex = 0;

            if (Parameters.SelectedWeek != null && SelectedItem != null)
            {
                BeginRefresh();
                client.FetchDriverTachoPeriodTotalsInDateRangeAsync(Core.Application.CompanyId, Core.Application.UserId, SelectedItem.Id, TachoPeriodType.DailyShift, Parameters.SelectedWeek.StartDate, Parameters.SelectedWeek.EndDate.EndOfDay(), true);
            }
            else
            {
                sourceCollection.Clear();
                // Totals shown before are redrawn empty; before the first totals there is nothing to redraw.
                if (workingWeekShiftInformationCollection.Count > 0)
                    RefreshTotals();
                IsRefreshing = false;
            }
        }

        void client_FetchDriverTachoPeriodTotalsInDateRangeCompleted(object sender, FetchDriverTachoPeriodTotalsInDateRangeCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                sourceCollection.Clear();
                sourceCollection.AddRange(e.Result.ObservableCollectionFromCompressedXml<TachoAnalysisPeriodTotals>().OrderBy(o => o.PeriodStart));

                RefreshTotals();
            }
            else
            {
                NotifyError(e.Error, "FetchDriverTachoPeriodTotalsInDateRange");
            }
            IsRefreshing = false;
            Finished();
        }

        void RefreshTotals()
        {
            workingWeekShiftInformationCollection.Clear();
            workingWeekShiftInformationCollection.Add(new BehaviourViewModel.DataItem() { Title = "Driving time", Value = sourceCollection.Sum(o => o.TotalDrivingTime) });
            workingWeekShiftInformationCollection.Add(new BehaviourViewModel.DataItem() { Title = "Work time", Value = sourceCollection.Sum(o => o.TotalWorkingTime) });
            workingWeekShiftInformationCollection.Add(new BehaviourViewModel.DataItem() { Title = "Available time", Value = sourceCollection.Sum(o => o.TotalAvailabilityTime) });
            workingWeekShiftInformationCollection.Add(new BehaviourViewModel.DataItem() { Title = "Rest time", Value = sourceCollection.Sum(o => o.TotalRestTime) });

            OnPropertyChanged(nameof(WeekDrivingTime));
            OnPropertyChanged(nameof(WeekWorkTime));
            OnPropertyChanged(nameof(WeekAvailableTime));
            OnPropertyChanged(nameof(WeekRestTime));
            OnPropertyChanged(nameof(WeekTotalTime));
            OnPropertyChanged(nameof(SelectedDriverName));

            // The page redraws its pie and re-checks its stepping buttons on this action.
            OnActionCompleted(ViewActionType.RefreshCompleted, nameof(SelectedItem));
        }

        static string FormatSeconds(int seconds)
        {
            return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(seconds), TimeSpanDisplayMode.Clock);
        }
    }
}
