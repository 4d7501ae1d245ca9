/*
 * Backs a behaviour scorecard dashboard: it keeps local lists of drivers and vehicles built from
 * Clone() results of ClientDataCache items, and records which ones are checked. SourceType decides
 * whether the driver checks or the vehicle checks count as the selection. Choosing a reporting
 * group replaces the checks with that group's ids. Changing the filter text only signals a
 * Refresh, and the filtered lists are worked out each time they are read. OnSuspend writes the
 * scorecard period, the source type, both sets of checked ids and the matrix id into a name/value
 * collection, and OnResume reads them back under the same keys.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.DataAccess;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using DataField = Pelratia.Base.DataAccess.DataField;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// IsDirty is fixed at false, and the commands default to null for derived dashboards to
    /// override.
    /// </summary>
    public class BehaviourBaseModel : BaseView, IDashboardModel
    {
        /// <summary>
        /// Filled from the cache on first read; CheckState is set on these Clone() results rather
        /// than on the cache's own items.
        /// </summary>
        private ObservableCollection<Driver> driverCollection;
        private ObservableCollection<Vehicle> vehicleCollection;
        private ObservableCollection<ReportingGroup> reportingGroupCollection;
        private ReportingGroup selectedReportingGroup;
        private DelegateCommand<object> filter;

        /// <summary>
        /// Picks which checked list SelectedUnitIdCollection and SelectedCount read; OnResume
        /// resets it to Driver before restoring it.
        /// </summary>
        public BehaviourSourceType SourceType { get; set; }
        public override bool IsDirty => false;
        public ScoreCardParameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        /// <summary>
        /// This instance is shared by OnSuspend and OnResume; replacing it through the setter
        /// raises no change notification.
        /// </summary>
        private ScoreCardParameters parameters = new ScoreCardParameters();
        /// <summary>
        /// Starts empty, so both filtered properties return the full lists until a filter is set.
        /// </summary>
        private string filterString = "";

        public BehaviourBaseModel() { }

        public override void Initialize()
        {
        }


        /// <summary>
        /// Any read fills the list when it is empty, so UnCheckAll, SelectUnits and the filters can
        /// all trigger the fill; if the cache has no drivers, the list stays empty and the fill is
        /// tried again on every read.
        /// </summary>
        public ObservableCollection<Driver> DriverCollection
        {
            get
            {
                if (driverCollection == null)
                {
                    driverCollection = new ObservableCollection<Driver>();
                }

                if (driverCollection.Count == 0)
                {
                    foreach (var item in ClientDataCache.Drivers)
                    {
                        driverCollection.Add(item.Clone() as Driver);
                    }
                }

                return driverCollection;
            }
        }
        /// <summary>
        /// An empty or null filter returns the DriverCollection instance itself; otherwise the
        /// result is rebuilt from FilterDriverCollection on every read.
        /// </summary>
        public ObservableCollection<Driver> FilteredDriverCollection
        {
            get
            {
                if (string.IsNullOrEmpty(FilterString))
                    return DriverCollection;

                return FilterDriverCollection().ToObservableCollection();
            }
        }


        /// <summary>
        /// Filled and refilled by the same rule as DriverCollection, from ClientDataCache.Vehicles.
        /// </summary>
        public ObservableCollection<Vehicle> VehicleCollection
        {
            get
            {
                if (vehicleCollection == null)
                {
                    vehicleCollection = new ObservableCollection<Vehicle>();
                }

                if (vehicleCollection.Count == 0)
                {
                    foreach (var item in ClientDataCache.Vehicles.Select(o => o))
                    {
                        vehicleCollection.Add(item.Clone() as Vehicle);
                    }
                }

                return vehicleCollection;
            }
        }
        /// <summary>
        /// Same rule as FilteredDriverCollection, matching on vehicle registration.
        /// </summary>
        public ObservableCollection<Vehicle> FilteredVehicleCollection
        {
            get
            {
                if (string.IsNullOrEmpty(FilterString))
                    return VehicleCollection;

                return FilterVehicleCollection().ToObservableCollection();
            }
        }

        /// <summary>
        /// Created empty on first read; nothing in this class adds groups to it.
        /// </summary>
        public ObservableCollection<ReportingGroup> ReportingGroupCollection
        {
            get
            {
                if (reportingGroupCollection == null)
                {
                    reportingGroupCollection = new ObservableCollection<ReportingGroup>();
                }

                return reportingGroupCollection;
            }
        }
        /// <summary>
        /// The setter first clears every driver and vehicle check, so a new group replaces the old
        /// selection rather than adding to it, and a null group leaves nothing checked; the
        /// notification is raised after the checks change.
        /// </summary>
        public ReportingGroup SelectedReportingGroup
        {
            get { return selectedReportingGroup; }
            set
            {
                selectedReportingGroup = value;

                UnCheckAll();

                if (selectedReportingGroup != null)
                {
                    SelectUnits(selectedReportingGroup.IdCollectionAsString);
                }

                OnPropertyChanged(nameof(SelectedReportingGroup));
            }
        }

        /// <summary>
        /// Clears both lists whatever SourceType is.
        /// </summary>
        public void UnCheckAll()
        {
            foreach (var item in DriverCollection)
            {
                item.CheckState = false;
            }

            foreach (var item in VehicleCollection)
            {
                item.CheckState = false;
            }
        }

        /// <summary>
        /// The id text is parsed by CsvParser.ParseIdCollection and then handled by the overload
        /// below.
        /// </summary>
        public void SelectUnits(string csv)
        {
            SelectUnits(CsvParser.ParseIdCollection(csv));
        }
        /// <summary>
        /// Each id is matched against drivers and then against vehicles, so an id found in both
        /// lists checks both; ids found in neither list are ignored, and a repeated id just sets
        /// the same check again.
        /// </summary>
        public void SelectUnits(IEnumerable<long> idCollection)
        {
            foreach (var driverId in idCollection)
            {
                var driver = DriverCollection.Where(o => o.Id == driverId).FirstOrDefault();

                if (driver != null)
                    driver.CheckState = true;
            }

            foreach (var unitId in idCollection)
            {
                var vehicle = VehicleCollection.Where(o => o.Id == unitId).FirstOrDefault();

                if (vehicle != null)
                    vehicle.CheckState = true;
            }
        }


        /// <summary>
        /// Returns the checked driver ids in list order, or an empty collection when none are
        /// checked.
        /// </summary>
        private ObservableCollection<long> FetchCheckedDriverIdCollection()
        {
            var result = new ObservableCollection<long>();

            result.AddRange(DriverCollection.Where(o => o.CheckState == true).Select(o => o.Id));

            return result;
        }
        private ObservableCollection<long> FetchCheckedUnitIdCollection()
        {
            var result = new ObservableCollection<long>();

            result.AddRange(VehicleCollection.Where(o => o.CheckState == true).Select(o => o.Id));

            return result;
        }


        /// <summary>
        /// Builds a new collection on every read. For example, with SourceType Vehicle and vehicles
        /// 5 and 9 checked, it returns 5 and 9 and ignores driver checks; any other source type
        /// gives null.
        /// </summary>
        public ObservableCollection<long> SelectedUnitIdCollection
        {
            get
            {
                switch (SourceType)
                {
                    case BehaviourSourceType.Driver:
                        return FetchCheckedDriverIdCollection();
                    case BehaviourSourceType.Vehicle:
                        return FetchCheckedUnitIdCollection();
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Counts by building the same checked-id collection; any source type other than Driver or
        /// Vehicle gives 0.
        /// </summary>
        public int SelectedCount
        {
            get
            {
                switch (SourceType)
                {
                    case BehaviourSourceType.Driver:
                        return FetchCheckedDriverIdCollection().Count();
                    case BehaviourSourceType.Vehicle:
                        return FetchCheckedUnitIdCollection().Count();
                    default:
                        return 0;
                }
            }
        }


        /// <summary>
        /// Setting the same value does nothing. A new value raises the Refresh signal through
        /// FilterSourceCollection; no property-changed notification is raised for FilterString
        /// itself.
        /// </summary>
        public string FilterString
        {
            get { return filterString; }
            set
            {
                if (filterString != value)
                {
                    filterString = value;

                    FilterSourceCollection();
                }
            }
        }
        /// <summary>
        /// Created once on first read; executing it ignores its argument and re-signals the refresh
        /// without changing the filter.
        /// </summary>
        public ICommand Filter
        {
            get
            {
                if (filter == null)
                {
                    filter = new DelegateCommand<object>(executeFilter);
                }

                return filter;
            }
        }
        private void executeFilter(object arg)
        {
            FilterSourceCollection();
        }

        /// <summary>
        /// Filters nothing itself: it only reports a Refresh action targeted at "SourceCollection"
        /// through OnActionCompleted.
        /// </summary>
        public void FilterSourceCollection()
        {
            OnActionCompleted(Base.ViewModel.ViewActionType.Refresh, "SourceCollection");
        }

        /// <summary>
        /// Case-insensitive prefix match made by upper-casing both sides, for example filter "ab"
        /// becomes "AB", so "Abbott" matches and "Babs" does not; ToList takes a snapshot at the
        /// time of the call.
        /// </summary>
        public IEnumerable<Driver> FilterDriverCollection()
        {
            return DriverCollection.Where(o => o.DriverName.ToUpper().StartsWith(FilterString.ToUpper())).ToList();
        }
        /// <summary>
        /// Same prefix rule on Registration, for example "kx" matches a registration that starts
        /// with "KX".
        /// </summary>
        public IEnumerable<Vehicle> FilterVehicleCollection()
        {
            return VehicleCollection.Where(o => o.Registration.ToUpper().StartsWith(FilterString.ToUpper())).ToList();
        }

        public virtual string Id { get; set; }
        public virtual string Title { get; set; }

        /// <summary>
        /// Both setters are private and nothing here assigns them, so they stay null and false
        /// unless a derived class overrides them.
        /// </summary>
        public virtual string WarningMessage { get; private set; }
        public virtual bool IsWarning { get; private set; }

        /// <summary>
        /// Both driver and unit ids are saved whatever SourceType is, so each list's checks survive
        /// a save and restore.
        /// </summary>
        public virtual void OnSuspend(NameValueItemCollection settings)
        {
            settings.Add(new NameValueItem { Key = "DateRangeMethod", Value = (int)Parameters.DateRangeMethod });
            settings.Add(new NameValueItem { Key = "FromDate", Value = Parameters.FromDate });
            settings.Add(new NameValueItem { Key = "ToDate", Value = Parameters.ToDate });
            // The next two lines read SelectedWeek, so a missing week is first filled from the
            // current date; this changes Parameters itself, not just the saved values.
            if (Parameters.SelectedWeek == null)
                Parameters.SetBasedOnWeek(DateTime.Now);
            settings.Add(new NameValueItem { Key = "SelectedWeek", Value = Parameters.SelectedWeek.WeekNumber });
            settings.Add(new NameValueItem { Key = "SelectedWeekYear", Value = Parameters.SelectedWeek.Year });
            settings.Add(new NameValueItem { Key = "SelectedMonthYear", Value = Parameters.SelectedYear });
            settings.Add(new NameValueItem { Key = "SelectedMonth", Value = Parameters.SelectedMonth });
            settings.Add(new NameValueItem { Key = "SourceType", Value = (int)SourceType });
            settings.Add(new NameValueItem { Key = "DriverIdCollection", Value = FetchCheckedDriverIdCollection().ToCsv() });
            settings.Add(new NameValueItem { Key = "UnitIdCollection", Value = FetchCheckedUnitIdCollection().ToCsv() });
            // 0 stands for no matrix; on resume, 0 finds a matrix only if one has Id 0, and
            // otherwise SelectedMatrix becomes null.
            settings.Add(new NameValueItem { Key = "SelectedPerformanceMatrixId", Value = Parameters.SelectedMatrix == null ? (long)0 : Parameters.SelectedMatrix.Id });

            Parameters.RaisePropertyChanged("PeriodDescription");
            Parameters.RaisePropertyChanged("DateRangeString");
        }
        /// <summary>
        /// Restores in a fixed order: the range method and raw dates, then week, month or year
        /// depending on that method, then dates recomputed from the clock for relative methods,
        /// then the source type, the checks and the matrix.
        /// </summary>
        public virtual void OnResume(NameValueItemCollection settings)
        {
            if (settings.FindItem("DateRangeMethod").Value != null)
                Parameters.DateRangeMethod = (DateRangeMethod)DataField.GetValue<int>(settings.FindItem("DateRangeMethod").Value);
            if (settings.FindItem("FromDate").Value != null)
                Parameters.FromDate = DataField.GetValue<DateTime>(settings.FindItem("FromDate").Value);
            if (settings.FindItem("ToDate").Value != null)
                Parameters.ToDate = DataField.GetValue<DateTime>(settings.FindItem("ToDate").Value);

            // The year is set before the saved week number is used as a 1-based index into
            // Parameters.Weeks: for example, week 14 gives Weeks[13]. A value below 1 leaves
            // SelectedWeek unchanged.
            if (Parameters.DateRangeMethod == DateRangeMethod.SelectedWeek && settings.FindItem("SelectedWeekYear").Value != null)
            {
                Parameters.SelectedYear = DataField.GetValue<int>(settings.FindItem("SelectedWeekYear").Value);
                var lastSelectedWeek = DataField.GetValue<int>(settings.FindItem("SelectedWeek").Value);
                if (lastSelectedWeek >= 1)
                    Parameters.SelectedWeek = Parameters.Weeks[lastSelectedWeek - 1];
            }
            if (Parameters.DateRangeMethod == DateRangeMethod.SelectedMonth && settings.FindItem("SelectedMonthYear").Value != null)
            {
                Parameters.SelectedYear = DataField.GetValue<int>(settings.FindItem("SelectedMonthYear").Value);
                Parameters.SelectedMonth = DataField.GetValue<int>(settings.FindItem("SelectedMonth").Value);
            }
            // The year-only range reads the SelectedMonthYear key, because OnSuspend saves
            // SelectedYear under that key.
            if (Parameters.DateRangeMethod == DateRangeMethod.SelectedYear && settings.FindItem("SelectedMonthYear").Value != null)
            {
                Parameters.SelectedYear = DataField.GetValue<int>(settings.FindItem("SelectedMonthYear").Value);
            }

            // Relative methods overwrite the dates restored above with dates taken from the
            // current clock, so a saved "prior week" moves forward with time; all other methods
            // keep the restored values.
            switch (parameters.DateRangeMethod)
            {
                case DateRangeMethod.DefaultToToday:
                    Parameters.FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    Parameters.ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                    break;
                // On day 10 of a month, dt is day 4, so the range runs from day 4 at 00:00:00 to
                // day 10 at 23:59:59, which is seven calendar days including today.
                case DateRangeMethod.DefaultToTodayLessSevenDays:
                    var dt = DateTime.Now.Date.AddDays(-6);
                    Parameters.FromDate = new DateTime(dt.Year, dt.Month, dt.Day, 0, 0, 0);
                    Parameters.ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                    break;
                case DateRangeMethod.CurrentWeek:
                    Parameters.SetBasedOnWeek(DateTime.Now);
                    break;
                case DateRangeMethod.PriorWeek:
                    Parameters.SetBasedOnWeek(DateTime.Now.AddDays(-7));
                    break;
                case DateRangeMethod.CurrentMonth:
                    Parameters.SelectedMonth = DateTime.Now.Month;
                    Parameters.FromDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, 0, 0, 0);
                    // DaysInMonth gives the last day, so in a 30-day month ToDate is day 30 at
                    // 23:59:59.
                    Parameters.ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), 23, 59, 59);
                    break;
                // AddMonths(-1) moves January back to December of the year before, and dt2's year
                // is used for both dates.
                case DateRangeMethod.PriorMonth:
                    Parameters.SelectedMonth = DateTime.Now.AddMonths(-1).Month;
                    var dt2 = DateTime.Now.Date.AddMonths(-1);
                    Parameters.FromDate = new DateTime(dt2.Year, dt2.Month, 1, 0, 0, 0);
                    Parameters.ToDate = new DateTime(dt2.Year, dt2.Month, DateTime.DaysInMonth(dt2.Year, dt2.Month), 23, 59, 59);
                    break;
            }

            SourceType = BehaviourSourceType.Driver;
            // A missing key leaves Driver; a value that fails conversion also falls back to Driver
            // through the catch.
            if (settings.ContainsKey("SourceType"))
            {
                try
                {
                    SourceType = (BehaviourSourceType)DataField.GetValue<Int32>(settings.FindItem("SourceType").Value);
                }
                catch (Exception ex)
                {
                    SourceType = BehaviourSourceType.Driver;
                }
            }
            // Checks are cleared first so that restored ids replace any selection left from
            // before. Driver ids mark only drivers and unit ids only vehicles, as a driver and a
            // vehicle may share an id.
            UnCheckAll();
            if (settings.FindItem("DriverIdCollection").Value != null)
            {
                var driverIdCollection = CsvParser.ParseIdCollection(DataField.GetValue<String>(settings.FindItem("DriverIdCollection").Value));
                foreach (var driver in DriverCollection.Where(o => driverIdCollection.Contains(o.Id)))
                    driver.CheckState = true;
            }
            if (settings.FindItem("UnitIdCollection").Value != null)
            {
                var unitIdCollection = CsvParser.ParseIdCollection(DataField.GetValue<String>(settings.FindItem("UnitIdCollection").Value));
                foreach (var vehicle in VehicleCollection.Where(o => unitIdCollection.Contains(o.Id)))
                    vehicle.CheckState = true;
            }
            if (settings.FindItem("SelectedPerformanceMatrixId").Value != null)
            {
                // The 0L argument is passed as the default value for the conversion.
                var selectedPerformanceMatrixId = DataField.GetValue<Int64>(settings.FindItem("SelectedPerformanceMatrixId").Value, 0L);
                parameters.SelectedMatrix = Parameters.PerformanceMatrices.Where(o => o.Id == selectedPerformanceMatrixId).FirstOrDefault();
            }

            // Only PeriodDescription is raised here, while OnSuspend also raises DateRangeString.
            parameters.RaisePropertyChanged("PeriodDescription");
        }

        /// <summary>
        /// None of these commands is available by default; derived dashboards override the ones
        /// they support.
        /// </summary>
        public virtual ICommand NavigateBack => null;
        public virtual ICommand NavigateForward => null;

        public virtual ICommand OpenOptions => null;
        public virtual ICommand CopyAsImage => null;
        public virtual ICommand Export => null;
        public virtual ICommand Print => null;

        /// <summary>
        /// These explicit interface members pass IsBusy and Refresh through to the members
        /// inherited from BaseView.
        /// </summary>
        bool IDashboardModel.IsBusy => this.IsBusy;
        ICommand IDashboardModel.Refresh => this.Refresh;
    }
}
