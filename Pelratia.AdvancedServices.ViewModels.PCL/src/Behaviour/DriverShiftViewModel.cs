using System;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// One driver shift: its totals, its events as a list and as map markers joined by a route
    /// line, and the recorded positions of the vehicles driven during the shift.
    /// </summary>
    public class DriverShiftViewModel : MapBaseModel
    {
        /// <summary>
        /// The page adds the shift here; only the first item is ever read.
        /// </summary>
        ObservableCollection<TachoAnalysisPeriodTotals> sourceCollection = new ObservableCollection<TachoAnalysisPeriodTotals>();
        ObservableCollection<TachoAnalysisPeriodPositions> tachoAnalysisPeriodPositionsCollection = new ObservableCollection<TachoAnalysisPeriodPositions>();
        ObservableCollection<BehaviourViewModel.DataItem> workingShiftInformationCollection = new ObservableCollection<BehaviourViewModel.DataItem>();
        ObservableCollection<MapMarker> tachoAnalysisPeriodPositionMarkerPointCollection = new ObservableCollection<MapMarker>();
        ObservableCollection<Polyline> routeLineCollection = new ObservableCollection<Polyline>();
        ObservableCollection<LocationHistorySensorItem> locationHistorySensorItemCollection = new ObservableCollection<LocationHistorySensorItem>();
        TachoAnalysisPeriodPositions selectedTachoAnalysisPeriodPosition;
        /// <summary>
        /// The number of location history requests not yet answered; refreshing ends when it
        /// reaches zero.
        /// </summary>
        int pendingFetches;

        public ObservableCollection<TachoAnalysisPeriodTotals> SourceCollection { get => sourceCollection; }

        /// <summary>
        /// The shift shown: the first item of SourceCollection, or null before the page adds it.
        /// </summary>
        public TachoAnalysisPeriodTotals SelectedItem
        {
            get { return sourceCollection.FirstOrDefault(); }
        }

        public string DriverName
        {
            get { return SelectedItem == null ? "" : ClientDataCache.GetDriverName(SelectedItem.DriverId); }
        }

        public string Period
        {
            get { return SelectedItem == null ? "" : SelectedItem.PeriodStartEndString; }
        }

        public ObservableCollection<TachoAnalysisPeriodPositions> TachoAnalysisPeriodPositionsCollection { get => tachoAnalysisPeriodPositionsCollection; }

        /// <summary>
        /// The shift's driving, work, availability and rest seconds, in the order of the page's
        /// pie palette and legend.
        /// </summary>
        public ObservableCollection<BehaviourViewModel.DataItem> WorkingShiftInformationCollection { get => workingShiftInformationCollection; }

        public ObservableCollection<MapMarker> TachoAnalysisPeriodPositionMarkerPointCollection { get => tachoAnalysisPeriodPositionMarkerPointCollection; }

        public ObservableCollection<Polyline> RouteLineCollection { get => routeLineCollection; }

        public ObservableCollection<LocationHistorySensorItem> LocationHistorySensorItemCollection { get => locationHistorySensorItemCollection; }

        public TachoAnalysisPeriodPositions SelectedTachoAnalysisPeriodPosition
        {
            get => selectedTachoAnalysisPeriodPosition;
            set
            {
                selectedTachoAnalysisPeriodPosition = value;
                OnPropertyChanged(nameof(SelectedTachoAnalysisPeriodPosition));
                // ShowSelectedTachoAnalysisPeriodPosition derives from this value, so it is raised
                // too.
                OnPropertyChanged(nameof(ShowSelectedTachoAnalysisPeriodPosition));
            }
        }

        public bool ShowSelectedTachoAnalysisPeriodPosition
        {
            get { return selectedTachoAnalysisPeriodPosition != null; }
        }

        public DriverShiftViewModel()
        {
            client.FetchLocationHistorySensorItemCollectionCompleted += new EventHandler<FetchLocationHistorySensorItemCollectionCompletedEventArgs>(client_FetchLocationHistorySensorItemCollectionCompleted);
            client.FetchTachoEventsBetweenIdsCompleted += new EventHandler<FetchTachoEventsBetweenIdsCompletedEventArgs>(client_FetchTachoEventsBetweenIdsCompleted);
        }

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Builds the events list, pie, markers and route line from the shift in SourceCollection,
        /// then asks for the positions recorded by each vehicle the shift's events name.
        /// </summary>
        public void InitializeDailyEvents()
        {
            var shift = SelectedItem;
            // Without a shift nothing is shown and no refresh starts.
            if (shift == null)
                return;

            // The week's shifts come without their events: they are fetched by the ids of the
            // shift's first and last tacho durations.
            if ((shift.TachoEvents == null || shift.TachoEvents.Count == 0) && shift.TachoDurationEndId != 0)
            {
                BeginRefresh();
                client.FetchTachoEventsBetweenIdsAsync(Core.Application.CompanyId, Core.Application.UserId, shift.DriverId, shift.TachoDurationStartId, shift.TachoDurationEndId);
                // ShowDailyEvents runs from the completion handler instead.
                return;
            }
            ShowDailyEvents(shift);
        }

        void client_FetchTachoEventsBetweenIdsCompleted(object sender, FetchTachoEventsBetweenIdsCompletedEventArgs e)
        {
            // Cleared before the checks so that a failure or a vanished shift still ends the
            // refresh. If the shift is gone, a successful result is dropped.
            IsRefreshing = false;
            if (e.Error == null && SelectedItem != null)
            {
                // Stored on the shift so a later InitializeDailyEvents shows it without fetching.
                // An empty result leaves Count at 0, so the next call fetches again.
                SelectedItem.TachoEvents = CompressionManager.ObjectCollectionFromCompressedXml<TachoAnalysisPeriodPositionsCollection>(e.Result);
                ShowDailyEvents(SelectedItem);
            }
            else if (e.Error != null)
            {
                NotifyError(e.Error, "FetchTachoEventsBetweenIds");
            }
        }

        void ShowDailyEvents(TachoAnalysisPeriodTotals shift)
        {
            // Sorted by StartTime, so the list, the markers and the route line all follow time
            // order.
            tachoAnalysisPeriodPositionsCollection.Clear();
            if (shift.TachoEvents != null)
                tachoAnalysisPeriodPositionsCollection.AddRange(shift.TachoEvents.OrderBy(o => o.StartTime));

            workingShiftInformationCollection.Clear();
            workingShiftInformationCollection.Add(new BehaviourViewModel.DataItem() { Title = "Driving time", Value = shift.TotalDrivingTime });
            workingShiftInformationCollection.Add(new BehaviourViewModel.DataItem() { Title = "Work time", Value = shift.TotalWorkingTime });
            workingShiftInformationCollection.Add(new BehaviourViewModel.DataItem() { Title = "Availability time", Value = shift.TotalAvailabilityTime });
            workingShiftInformationCollection.Add(new BehaviourViewModel.DataItem() { Title = "Rest time", Value = shift.TotalRestTime });

            tachoAnalysisPeriodPositionMarkerPointCollection.Clear();
            routeLineCollection.Clear();
            // One line joins every located event. It is added even when it has no points.
            var routeLine = new Polyline() { Color = Color.Blue, Width = 3 };
            // Events without a GeoPoint are left out of both markers and line, so there can be
            // fewer markers than listed events.
            foreach (var position in tachoAnalysisPeriodPositionsCollection.Where(o => o.Address != null && o.Address.GeoPoint != null && o.Address.GeoPoint.HasValue))
            {
                tachoAnalysisPeriodPositionMarkerPointCollection.Add(new MapMarker()
                {
                    Title = position.EventTypeString,
                    Body = position.PeriodStartEndLocalTimeString,
                    Position = position.Address.GeoPoint,
                    BindingContext = position,
                    Type = MarkerType.Pin
                });
                routeLine.Points.Add(position.Address.GeoPoint);
            }
            routeLineCollection.Add(routeLine);

            // SelectedItem is the same object, but its values changed, so bindings are told to
            // reread it.
            OnPropertyChanged(nameof(SelectedItem));
            OnPropertyChanged(nameof(DriverName));
            OnPropertyChanged(nameof(Period));

            locationHistorySensorItemCollection.Clear();
            // A VehicleId of 0 is skipped, and duplicates give one request each. For example,
            // vehicles 7, 7, 0, 9 give two requests.
            var vehicleIds = tachoAnalysisPeriodPositionsCollection.Where(o => o.VehicleId != 0).Select(o => o.VehicleId).Distinct().ToList();
            // Both period ends are needed as the request's range; otherwise no history is asked
            // for.
            if (vehicleIds.Count > 0 && shift.PeriodStart.HasValue && shift.PeriodEnd.HasValue)
            {
                BeginRefresh();
                // Set before any request goes out, so each completion counts down from the full
                // number.
                pendingFetches = vehicleIds.Count;
                foreach (var vehicleId in vehicleIds)
                {
                    client.FetchLocationHistorySensorItemCollectionAsync(Core.Application.CompanyId, Core.Application.UserId, vehicleId, shift.PeriodStart.Value, shift.PeriodEnd.Value);
                }
            }

            // Raised at once, without waiting for the location history answers.
            OnActionCompleted(ViewActionType.RefreshCompleted, nameof(WorkingShiftInformationCollection));
        }

        void client_FetchLocationHistorySensorItemCollectionCompleted(object sender, FetchLocationHistorySensorItemCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Appended, so the items of several vehicles mix in the order their answers
                // arrive.
                locationHistorySensorItemCollection.AddRange(CompressionManager.ObjectCollectionFromCompressedXml<LocationHistorySensorItemCollection>(e.Result));
            }
            else
            {
                NotifyError(e.Error, "FetchLocationHistorySensorItemCollection");
            }

            // Counted on failure too, so a failed request cannot keep the refresh running.
            pendingFetches--;
            if (pendingFetches <= 0)
            {
                IsRefreshing = false;
                Finished();
            }
        }
    }
}
