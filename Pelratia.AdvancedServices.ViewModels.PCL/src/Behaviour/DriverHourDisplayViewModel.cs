/*
 * Loads driver hours for the selected drivers and week in two chained service calls and exposes
 * them as a list with a selected item. Initialize or Fetch starts the first call. Its handler
 * rebuilds one item per selected driver id, files each returned weekly record as the selected or
 * previous week, and then starts the second call. The second handler marks each driver's
 * in-progress status on the matching weekday, reselects the first item and ends the refresh; the
 * refresh flag stays set across both calls.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
	public class DriverHourDisplayViewModel : BehaviourBaseModel
    {
        ObservableCollection<DriverHourDisplayItem> sourceCollection = new ObservableCollection<DriverHourDisplayItem>();
		public ObservableCollection<DriverHourDisplayItem> SourceCollection { get => sourceCollection; }

        int timeDisplayMode;
        public int TimeDisplayMode
        {
            get => timeDisplayMode;
            set
            {
                // The int is cast to TimeSpanDisplayMode and pushed into every item; items built
                // later in the fetch handler take the stored value too.
                timeDisplayMode = value;
                SelectedItem.TimeDisplayMode = (TimeSpanDisplayMode)timeDisplayMode;
                foreach (var item in sourceCollection)
                {
                    item.TimeDisplayMode = (TimeSpanDisplayMode)timeDisplayMode;
                }
            }
        }

		public DriverHourDisplayItem SelectedItem
        {
            get
            {
                // An empty list yields a fresh blank item rather than null, so bindings can read
                // it before data arrives; writes to that item are not kept.
                if (sourceCollection.Count == 0)
                {
                    return new DriverHourDisplayItem();
                }
                return sourceCollection[selected_index];
            }
        }

        int selected_index;
        public int SelectedIndex
        {
            get => selected_index;
            set
            {
                selected_index = value;
                // The setter signals SelectedItem rather than SelectedIndex, so views rebind to
                // the item at the new index.
                OnPropertyChanged("SelectedItem");
            }
        }

		public DriverHourDisplayViewModel()
		{
            // The placeholder group with Id -1 is added first so it heads the list, before the
            // driver groups.
            ReportingGroupCollection.Add(new ReportingGroup() { Name = "<No Group>", Id = -1 });
            ReportingGroupCollection.AddRange(Pelratia.AdvancedServices.Settings.ReportingGroupCollection.FillByDriverGroup());
            Parameters.Frequency = 1;
            // Handlers are attached once here, so repeated fetches reuse them instead of stacking
            // duplicates.
            client.FetchDriverHoursForPeriodCompleted += new EventHandler<FetchDriverHoursForPeriodCompletedEventArgs>(client_FetchDriverHoursForPeriodCompleted);
            client.FetchTrackingStatusDurationStillInProgressCompleted += new EventHandler<FetchTrackingStatusDurationStillInProgressCompletedEventArgs>(client_FetchTrackingStatusDurationStillInProgressCompleted);
        }

        public override void Initialize()
        {
            // A fetch needs a selected week and at least one selected id; otherwise the refresh
            // flag is cleared without calling the service.
            if (Parameters.SelectedWeek != null && SelectedUnitIdCollection.Count > 0)
            {
                BeginRefresh();
                client.FetchDriverHoursForPeriodAsync(Core.Application.CompanyId, Core.Application.UserId, SelectedUnitIdCollection, Parameters.SelectedWeek.StartDate);
            }
            else
            {
                IsRefreshing = false;
            }
        }

        public override void Fetch()
        {
            // Same guard and call as Initialize.
            if (Parameters.SelectedWeek != null && SelectedUnitIdCollection.Count > 0)
            {
                BeginRefresh();
                client.FetchDriverHoursForPeriodAsync(Core.Application.CompanyId, Core.Application.UserId, SelectedUnitIdCollection, Parameters.SelectedWeek.StartDate);
            }
            else
            {
                IsRefreshing = false;
            }
        }

        void client_FetchDriverHoursForPeriodCompleted(object sender, FetchDriverHoursForPeriodCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                sourceCollection.Clear();
                // The field is reset directly, without a notification; the second handler later
                // sets SelectedIndex to signal the view.
                selected_index = 0;
                foreach (var driverId in SelectedUnitIdCollection)
                {
                    var driver = ClientDataCache.GetDriver(driverId);
                    // Drivers missing from the cache still get an item, with a blank name and
                    // card; a cached driver marked NoCardId gets a blank card.
                    if (driver == null)
                    {
                        sourceCollection.Add(new DriverHourDisplayItem() { DriverId = driverId, DriverName = "", CardId = "", TimeDisplayMode = (TimeSpanDisplayMode)timeDisplayMode });
                    }
                    else
                    {
                        sourceCollection.Add(new DriverHourDisplayItem() { DriverId = driverId, DriverName = driver.DriverName, CardId = driver.NoCardId ? "" : driver.CardId, TimeDisplayMode = (TimeSpanDisplayMode)timeDisplayMode });
                    }
                }

                var driverWeeklyHoursCollection = e.Result.ObservableCollectionFromCompressedXml<DriverWeeklyHours>();
                foreach (var driverWeeklyHours in driverWeeklyHoursCollection)
                {
                    // SingleOrDefault throws if two items share a driver id, so the selected ids
                    // are expected to be distinct; records for drivers not in the list are
                    // skipped.
                    var item = sourceCollection.Where(o => o.DriverId == driverWeeklyHours.DriverId).SingleOrDefault();
                    if (item != null)
                    {
                        // Any record that does not start on the selected week's start date counts
                        // as the previous week; if several do, the last one processed is kept.
                        if (driverWeeklyHours.WeekBeginsOnDate != Parameters.SelectedWeek.StartDate)
                        {
                            item.PreviousWeekHours = driverWeeklyHours;
                        }
                        else
                        {
                            item.SelectedWeekHours = driverWeeklyHours;
                        }
                    }
                }
                // The refresh stays on here and ends in the second handler.
                client.FetchTrackingStatusDurationStillInProgressAsync(Core.Application.CompanyId, Core.Application.UserId, SelectedUnitIdCollection, Parameters.SelectedWeek.StartDate);
            }
            else
            {
                NotifyError(e.Error, "FetchDriverHoursForPeriod");
                IsRefreshing = false;
                Finished();
            }
        }

        private void client_FetchTrackingStatusDurationStillInProgressCompleted(object sender, FetchTrackingStatusDurationStillInProgressCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                var trackingStatusDurationCollection = e.Result.ObservableCollectionFromCompressedXml<TrackingStatusDuration>();
                foreach (DriverHourDisplayItem item in sourceCollection)
                {
                    // Only the first duration found for each driver is used.
                    var trackingStatusDuration = trackingStatusDurationCollection.Where(o => o.UnitId == item.DriverId).FirstOrDefault();
                    if (trackingStatusDuration != null)
                    {
                        // The seven slots are reset to blanks for each matched driver, replacing
                        // whatever the weekly record held, so at most one day is marked.
                        item.SelectedWeekHours.DrivingState = new string[] { "", "", "", "", "", "", "" };
                        // DayOfWeek counts Sunday as 0, so Sunday maps to 7 and the slots run from
                        // Monday at 0 to Sunday at 6; a Wednesday start gives numDay 3 and slot 2.
                        int numDay = trackingStatusDuration.DateTimeStart.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)trackingStatusDuration.DateTimeStart.DayOfWeek;
                        // Status numbers other than 10 to 13 leave all seven slots blank.
                        switch (trackingStatusDuration.StatusNumber)
                        {
                            case 10: 
                                item.SelectedWeekHours.DrivingState[numDay - 1] = "Break/Rest";
                                break;
                            case 11: 
                                item.SelectedWeekHours.DrivingState[numDay - 1] = "PoA";
                                break;
                            case 12: 
                                item.SelectedWeekHours.DrivingState[numDay - 1] = "Working";
                                break;
                            case 13: 
                                item.SelectedWeekHours.DrivingState[numDay - 1] = "Driving";
                                break;
                        }
                    }
                }
                // Setting the property rather than the field raises the SelectedItem change once
                // all the data is in place.
                SelectedIndex = 0;
                OnActionCompleted(ViewActionType.Drivers, "DownloadComplete");
                IsRefreshing = false;
            }
            else
            {
                NotifyError(e.Error, "FetchTrackingStatusDurationStillInProgress");
            }
            // Both the success and error paths end here, clearing the refresh flag and calling
            // Finished.
            IsRefreshing = false;
            Finished();
        }
    }
}
