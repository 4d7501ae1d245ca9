/*
 * Shows a driver shift on a map, redrawing the view model's markers and route lines each time the
 * page appears. Tapping a marker pushes that marker's bound position back into the view model as
 * the selection. For the VorausschauendesFahren event type, an extra red line traces the location
 * history between the selected position's start and end ids. About a second after appearing, the
 * camera is fitted to the selected position.
 */
using System;
using System.Linq;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base.Spatial;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverShiftMapPage
    {
        /// <summary>
        /// Null when the binding context is not a DriverShiftViewModel; OnAppearing dereferences it
        /// along with its selected position, so both must be set before the page appears.
        /// </summary>
        public DriverShiftViewModel CurrentView => BindingContext as DriverShiftViewModel;

        public DriverShiftMapPage()
        {
            InitializeComponent();
            xamarinMap.MarkerTapped += xamarinMap_MarkerTapped;
        }

        void xamarinMap_MarkerTapped(object sender, MapMarker e)
        {
            // A marker bound to any other type sets the selection to null.
            CurrentView.SelectedTachoAnalysisPeriodPosition = e.BindingContext as TachoAnalysisPeriodPositions;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Clearing first keeps repeated appearances from stacking duplicate markers and lines.
            xamarinMap.MapMarkers.Clear();

            xamarinMap.Polylines.Clear();

            foreach (MapMarker marker in CurrentView.TachoAnalysisPeriodPositionMarkerPointCollection)
            {
                xamarinMap.MapMarkers.Add(marker);
            }

            foreach (Polyline line in CurrentView.RouteLineCollection)
            {
                xamarinMap.Polylines.Add(line);
            }

            if (CurrentView.SelectedTachoAnalysisPeriodPosition.EventType == TachoEventType.VorausschauendesFahren)
            {
                Polyline routeLine = new Polyline
                {
                    Color = Color.Red, Width = 5
                };

                // Keeps only the selected vehicle's items whose history id lies in the inclusive
                // start to end range, in collection order.
                foreach (LocationHistorySensorItem position in
                    CurrentView.LocationHistorySensorItemCollection.Where(x =>
                        x.UnitId == CurrentView.SelectedTachoAnalysisPeriodPosition.VehicleId
                        && x.LocationHistoryId >= CurrentView.SelectedTachoAnalysisPeriodPosition.LocationHistoryStartId
                        && x.LocationHistoryId <= CurrentView.SelectedTachoAnalysisPeriodPosition.LocationHistoryEndId))
                {

                    routeLine.Points.Add(position.Address.GeoPoint);
                }

                xamarinMap.Polylines.Add(routeLine);
            }

            // One-second delay; MoveCamera returns false, so the timer fires only once.
            Device.StartTimer(new TimeSpan(0, 0, 0, 1), () => MoveCamera());
        }

        bool MoveCamera()
        {
            if (CurrentView.SelectedTachoAnalysisPeriodPosition.EventType == TachoEventType.VorausschauendesFahren)
            {
                xamarinMap.MoveCamera(new MapBounds()
                {
                    Points =
                        new GeoPointCollection
                        {
                            CurrentView.SelectedTachoAnalysisPeriodPosition.Address.GeoPoint,
                            CurrentView.SelectedTachoAnalysisPeriodPosition.EndAddress.GeoPoint
                        }
                });
            }
            else
            {
                // Passing the same point twice gives bounds around that single location.
                xamarinMap.MoveCamera(new MapBounds()
                {
                    Points =
                        new GeoPointCollection
                        {
                            CurrentView.SelectedTachoAnalysisPeriodPosition.Address.GeoPoint,
                            CurrentView.SelectedTachoAnalysisPeriodPosition.Address.GeoPoint
                        }
                });
            }

            return false;
        }
    }
}
