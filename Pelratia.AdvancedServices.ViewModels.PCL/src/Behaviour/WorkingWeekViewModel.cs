using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// The working pattern of the selected week for each selected driver, one driver shown at a
    /// time through SelectedIndex.
    /// </summary>
    public class WorkingWeekViewModel : BehaviourBaseModel
    {
        ObservableCollection<WorkingWeekItem> sourceCollection = new ObservableCollection<WorkingWeekItem>();
        public ObservableCollection<WorkingWeekItem> SourceCollection { get => sourceCollection; }

        /// <summary>
        /// The shown driver's driving, working, PoA and rest seconds, in the order of the page's
        /// pie palette and legend.
        /// </summary>
        ObservableCollection<BehaviourViewModel.DataItem> workingWeekInfoCollection = new ObservableCollection<BehaviourViewModel.DataItem>();
        public ObservableCollection<BehaviourViewModel.DataItem> WorkingWeekInfoCollection { get => workingWeekInfoCollection; }

        /// <summary>
        /// An empty list yields a fresh blank item so bindings have something to read.
        /// </summary>
        public WorkingWeekItem SelectedItem
        {
            get
            {
                // The blank item is new on every read and never stored, so changes made to it are
                // lost.
                if (selectedIndex < 0 || selectedIndex >= sourceCollection.Count)
                    return new WorkingWeekItem();

                return sourceCollection[selectedIndex];
            }
        }

        int selectedIndex;
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                // No range check: an out-of-range index shows a blank item with zero totals.
                selectedIndex = value;
                RefreshSelectedItem();
            }
        }

        int pendingFetches;

        public WorkingWeekViewModel()
        {
            // The "<No Group>" entry with Id -1 always comes first.
            ReportingGroupCollection.Add(new ReportingGroup() { Name = "<No Group>", Id = -1 });
            ReportingGroupCollection.AddRange(Pelratia.AdvancedServices.Settings.ReportingGroupCollection.FillByDriverGroup());
            client.FetchDriverWorkingPatternCompleted += new EventHandler<FetchDriverWorkingPatternCompletedEventArgs>(client_FetchDriverWorkingPatternCompleted);
        }

        public override void Initialize()
        {
            Fetch();
        }

        /// <summary>
        /// Rebuilds one row per selected driver and asks for each driver's week; without a week or
        /// any selected driver nothing is requested.
        /// </summary>
        public override void Fetch()
        {
            sourceCollection.Clear();
            // The field is set directly so the pie is not rebuilt until the answers arrive.
            selectedIndex = 0;

            if (Parameters.SelectedWeek != null && SelectedUnitIdCollection.Count > 0)
            {
                BeginRefresh();
                foreach (var driverId in SelectedUnitIdCollection)
                {
                    var driver = ClientDataCache.GetDriver(driverId);
                    // A driver missing from the cache gets an empty name.
                    sourceCollection.Add(new WorkingWeekItem() { DriverId = driverId, DriverName = driver == null ? "" : driver.DriverName });
                }

                // Set before any request goes out, so each answer counts down from the full
                // number.
                pendingFetches = sourceCollection.Count;
                foreach (var item in sourceCollection)
                {
                    // The item travels as user state so its answer finds its row. The week end is
                    // taken to end of day so the last day's records fall inside the range.
                    client.FetchDriverWorkingPatternAsync(Core.Application.CompanyId, Core.Application.UserId, item.DriverId, Parameters.SelectedWeek.StartDate, Parameters.SelectedWeek.EndDate.EndOfDay(), item);
                }
            }
            else
            {
                RefreshSelectedItem();
                IsRefreshing = false;
            }
        }

        void client_FetchDriverWorkingPatternCompleted(object sender, FetchDriverWorkingPatternCompletedEventArgs e)
        {
            var item = e.UserState as WorkingWeekItem;

            if (e.Error == null)
            {
                // Answers for rows dropped by a later Fetch are no longer in the collection and
                // are ignored.
                if (item != null && sourceCollection.Contains(item))
                {
                    item.WorkingPatternItems.Clear();
                    item.WorkingPatternItems.AddRange(e.Result.ObservableCollectionFromCompressedXml<DriverWorkingPattern>().OrderBy(o => o.TimeStamp));
                    // The totals are computed on each read and do not watch the collection, so
                    // their change is raised here.
                    item.RaiseTotalsChanged();
                }
            }
            else
            {
                NotifyError(e.Error, "FetchDriverWorkingPattern");
            }

            // Refreshing ends with the last driver's answer, whether it succeeded or not.
            pendingFetches--;
            if (pendingFetches <= 0)
            {
                // The pie is rebuilt only once every driver has answered.
                RefreshSelectedItem();
                IsRefreshing = false;
                Finished();
            }
        }

        /// <summary>
        /// Sums the shown item's rows; a blank item gives four zeros.
        /// </summary>
        void RefreshSelectedItem()
        {
            var item = SelectedItem;

            workingWeekInfoCollection.Clear();
            workingWeekInfoCollection.Add(new BehaviourViewModel.DataItem() { Title = "Driving time", Value = item.WorkingPatternItems.Sum(o => o.DrivingSeconds) });
            workingWeekInfoCollection.Add(new BehaviourViewModel.DataItem() { Title = "Work time", Value = item.WorkingPatternItems.Sum(o => o.WorkingSeconds) });
            workingWeekInfoCollection.Add(new BehaviourViewModel.DataItem() { Title = "POA time", Value = item.WorkingPatternItems.Sum(o => o.PoASeconds) });
            workingWeekInfoCollection.Add(new BehaviourViewModel.DataItem() { Title = "Rest time", Value = item.WorkingPatternItems.Sum(o => o.BreakRestSeconds) });

            OnPropertyChanged(nameof(SelectedItem));
            OnPropertyChanged(nameof(WorkingWeekInfoCollection));
            OnActionCompleted(ViewActionType.OnValidated, nameof(SelectedItem));
        }
    }

    /// <summary>
    /// One selected driver's working pattern for the week, with the week's totals.
    /// </summary>
    public class WorkingWeekItem : BaseModel
    {
        ObservableCollection<DriverWorkingPattern> workingPatternItems = new ObservableCollection<DriverWorkingPattern>();

        public long DriverId { get; set; }
        public string DriverName { get; set; } = "";
        public ObservableCollection<DriverWorkingPattern> WorkingPatternItems { get => workingPatternItems; }

        public string TotalDrivingTimeString => FormatSeconds(workingPatternItems.Sum(o => o.DrivingSeconds));
        public string TotalWorkingTimeString => FormatSeconds(workingPatternItems.Sum(o => o.WorkingSeconds));
        public string TotalPoATimeString => FormatSeconds(workingPatternItems.Sum(o => o.PoASeconds));
        public string TotalBreakRestTimeString => FormatSeconds(workingPatternItems.Sum(o => o.BreakRestSeconds));
        /// <summary>
        /// Adds the four parts of each row. For example, 3600 + 1800 + 0 + 600 gives 6000 seconds,
        /// one hour forty.
        /// </summary>
        public string TotalTotalTimeString => FormatSeconds(workingPatternItems.Sum(o => o.DrivingSeconds + o.WorkingSeconds + o.PoASeconds + o.BreakRestSeconds));

        /// <summary>
        /// Call after WorkingPatternItems changes so the total strings are reread.
        /// </summary>
        public void RaiseTotalsChanged()
        {
            OnPropertyChanged(nameof(TotalDrivingTimeString));
            OnPropertyChanged(nameof(TotalWorkingTimeString));
            OnPropertyChanged(nameof(TotalPoATimeString));
            OnPropertyChanged(nameof(TotalBreakRestTimeString));
            OnPropertyChanged(nameof(TotalTotalTimeString));
        }

        static string FormatSeconds(int seconds)
        {
            return TimeSpanFunctions.ToFormattedString(TimeSpan.FromSeconds(seconds), TimeSpanDisplayMode.Clock);
        }
    }
}
