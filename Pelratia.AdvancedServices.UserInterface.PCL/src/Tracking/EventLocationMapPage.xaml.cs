/*
 * Shows tracking data on a map control, building its markers and polylines from the bound view
 * model. After the base page sets up the data context asynchronously, InitializeCompleted hooks
 * marker taps and then either shows the current location or asks the model to fetch its item. The
 * model reports back through CurrentViewActionCompleted. A CurrentViewChanged action draws speed
 * or duration markers, or requests journey points. A later PropertyChanged for
 * CurrentJourneyPoints draws the route with start, end and intermediate markers. Tapping any
 * marker copies its title and body into a bar and makes the bar visible.
 */
using System;
using System.Linq;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EventLocationMapPage : BasicPage
    {
        /// <summary>
        /// Yields null when the binding context is not this model type, yet every use below
        /// dereferences it unchecked. The code therefore relies on the typed initialization having
        /// set the context first.
        /// </summary>
        public Pelratia.AdvancedServices.ViewModels.Tracking.EventLocationMapModel CurrentView
        {
            get
            {
                return this.BindingContext as Pelratia.AdvancedServices.ViewModels.Tracking.EventLocationMapModel;
            }
        }

        public EventLocationMapPage() : base()
        {
            this.InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // The type argument chooses the model that CurrentView casts to. InitializeCompleted
            // runs only once this asynchronous setup has finished.
            this.InitializeDataContextAsync<Pelratia.AdvancedServices.ViewModels.Tracking.EventLocationMapModel>();
        }

        protected override void InitializeCompleted(Object context)
        {
            base.InitializeCompleted(context);
            // Detaching before attaching keeps exactly one subscription if InitializeCompleted
            // runs again. Without it, a single tap would run the handler twice. Removing a handler
            // that is not attached does nothing.
            this.xamarinMap.MarkerTapped -= XamarinMap_MarkerTapped;
            this.xamarinMap.MarkerTapped += XamarinMap_MarkerTapped;

            // In current-location mode a single marker is shown at once. Otherwise drawing waits
            // for the action callbacks that FetchItem leads the model to raise.
            if (this.CurrentView.IsShowingCurrentLocation)
            {
                this.xamarinMap.MapMarkers.Add(this.CurrentView.CurrentLocation);
            }
            else
            {
                this.CurrentView.FetchItem();
            }
        }

        private void XamarinMap_MarkerTapped(object sender, MapMarker e)
        {
            this.labelTitle.Text = e.Title;
            this.labelBody.Text = e.Body;
            // Nothing on this page hides the bar again, so it stays visible after the first tap.
            this.androidBar.IsVisible = true;
        }

        /// <summary>
        /// This is async void because it acts as an event handler. Only the Information assignment
        /// awaits anything.
        /// </summary>
        public override async void CurrentViewActionCompleted(Object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            switch (e.ActionType)
            {
                case ViewActionType.PropertyChanged:
                    // For property changes, Message carries the name of the changed property.
                    if (e.Message == "CurrentJourneyPoints")
                    {
                        Polyline line = new Polyline() { Color = Xamarin.Forms.Color.Black, Width = 5 };
                        foreach (Pelratia.AdvancedServices.Tracking.LocationHistorySensorItem item in this.CurrentView.CurrentJourneyPoints)
                        {
                            line.Points.Add(item.GeoPoint);
                            // First and Last are evaluated again on every pass. The endpoints are
                            // skipped because they receive anchor markers below. For example, with
                            // four points the second and third get small information markers
                            // without buttons. A single point is both first and last, so it gets
                            // none.
                            if (item != this.CurrentView.CurrentJourneyPoints.First() && item != this.CurrentView.CurrentJourneyPoints.Last())
                            {
                                this.xamarinMap.MapMarkers.Add(new MapMarker()
                                {
                                    Type = MarkerType.Information,
                                    Color = Xamarin.Forms.Color.FromHex(Pelratia.AdvancedServices.Tracking.StatusColorHelper.GetHexColourFromSensorItem(item)),
                                    Title = DateFunctions.TimeWithSecondsString(item.EventTime),
                                    Body = item.Address.Value,
                                    Position = item.GeoPoint,
                                    PrimaryEnabled = false,
                                    SecondaryEnabled = false,
                                    HasBubble = false
                                });
                            }
                        }
                        // The line is added even when there are no points. Markers and lines
                        // already on the map are kept, so each callback adds to what was drawn
                        // before.
                        this.xamarinMap.Polylines.Add(line);
                        // This guard stops First and Last from throwing on an empty collection.
                        if (this.CurrentView.CurrentJourneyPoints.Count > 0)
                        {
                            Pelratia.AdvancedServices.Tracking.LocationHistorySensorItem first = this.CurrentView.CurrentJourneyPoints.First();
                            this.xamarinMap.MapMarkers.Add(new MapMarker()
                            {
                                Type = MarkerType.AnchorPoint,
                                Color = Xamarin.Forms.Color.Green,
                                Title = "Start - " + DateFunctions.TimeWithSecondsString(first.EventTime),
                                Body = first.Address.Value,
                                Position = first.GeoPoint,
                                HasBubble = false
                            });
                            Pelratia.AdvancedServices.Tracking.LocationHistorySensorItem last = this.CurrentView.CurrentJourneyPoints.Last();
                            this.xamarinMap.MapMarkers.Add(new MapMarker()
                            {
                                Type = MarkerType.AnchorPoint,
                                Color = Xamarin.Forms.Color.Red,
                                Title = "End - " + DateFunctions.TimeWithSecondsString(last.EventTime),
                                Body = last.Address.Value,
                                Position = last.Address.GeoPoint,
                                HasBubble = false
                            });
                        }
                        // Fitting runs after every marker is placed, so the view covers the whole
                        // route.
                        this.xamarinMap.BestFit();
                    }
                    break;
                case ViewActionType.Assign:
                    // These messages only refit the view to the markers already present.
                    if (e.Message == "VehicleInformationCollection" || e.Message == "BestFit")
                    {
                        this.xamarinMap.BestFit();
                    }

                    if (e.Message == "Information")
                    {
                        // Opens the same map options dialog as the information button.
                        await MapOptions.SelectOptions(this.xamarinMap);
                    }
                    break;
                // The branch taken depends on DataType, and any type not listed draws nothing.
                case ViewActionType.CurrentViewChanged:
                    Polyline speedPolyline = null;
                    switch (this.CurrentView.DataType)
                    {
                        case Pelratia.AdvancedServices.ViewModels.Tracking.TrackingEventDataType.Speed:
                            // For speed, a purple segment runs from StartSpeedingPosition to the
                            // event's address. One marker is placed at each end. Both markers show
                            // the mph and kph text and the address. The one titled with the END
                            // prefix sits at StartSpeedingPosition.
                            if (this.CurrentView.CurrentEventLocationItem != null)
                            {
                                speedPolyline = new Polyline() { Color = Xamarin.Forms.Color.Purple, Width = 5 };
                                speedPolyline.Points.Add(this.CurrentView.StartSpeedingPosition);
                                speedPolyline.Points.Add(this.CurrentView.CurrentEventLocationItem.AtAddress.GeoPoint);
                                this.xamarinMap.Polylines.Add(speedPolyline);
                                this.xamarinMap.MapMarkers.Add(new MapMarker()
                                {
                                    Type = MarkerType.AnchorPoint,
                                    Color = Xamarin.Forms.Color.Purple,
                                    Title = DateFunctions.DateTimeString(this.CurrentView.CurrentEventLocationItem.EventTime.ToLocalTime()) + "-" + this.CurrentView.CurrentEventLocationItem.Header,
                                    Body = this.CurrentView.CurrentEventLocationItem.Speed.MphString + "   " + this.CurrentView.CurrentEventLocationItem.Speed.KphString + Environment.NewLine + this.CurrentView.CurrentEventLocationItem.AtAddress.Value,
                                    Position = this.CurrentView.CurrentEventLocationItem.AtAddress.GeoPoint,
                                    HasBubble = false
                                });
                                this.xamarinMap.MapMarkers.Add(new MapMarker()
                                {
                                    Type = MarkerType.AnchorPoint,
                                    Color = Xamarin.Forms.Color.Purple,
                                    Title = "END " + DateFunctions.DateTimeString(this.CurrentView.CurrentEventLocationItem.EventTime.ToLocalTime()) + "-" + this.CurrentView.CurrentEventLocationItem.Header,
                                    Body = this.CurrentView.CurrentEventLocationItem.Speed.MphString + "   " + this.CurrentView.CurrentEventLocationItem.Speed.KphString + Environment.NewLine + this.CurrentView.CurrentEventLocationItem.AtAddress.Value,
                                    Position = this.CurrentView.StartSpeedingPosition,
                                    HasBubble = false
                                });
                                this.xamarinMap.BestFit();
                            }
                            break;
                        // Duration shows one red marker at FromAddress. It expects
                        // CurrentDurationItem and its StartDate to be set, because Value on an
                        // empty nullable throws.
                        case Pelratia.AdvancedServices.ViewModels.Tracking.TrackingEventDataType.Duration:
                            this.xamarinMap.MapMarkers.Add(new MapMarker()
                            {
                                Type = MarkerType.AnchorPoint,
                                Color = Xamarin.Forms.Color.Red,
                                Title = DateFunctions.DateTimeString(this.CurrentView.CurrentDurationItem.StartDate.Value.ToLocalTime()) + "-" + this.CurrentView.CurrentDurationItem.Header,
                                Body = this.CurrentView.CurrentDurationItem.FromAddress.Value,
                                Position = this.CurrentView.CurrentDurationItem.FromAddress.GeoPoint,
                                HasBubble = false
                            });
                            this.xamarinMap.BestFit();
                            break;
                        case Pelratia.AdvancedServices.ViewModels.Tracking.TrackingEventDataType.LocationHistory:
                            // Nothing is drawn here. The route appears when the model later
                            // reports a CurrentJourneyPoints property change, which is handled
                            // above.
                            this.CurrentView.FetchJourneyPoints();
                            break;
                    }
                    break;
            }
        }

        private async void buttonInformation_Clicked(object sender, EventArgs e)
        {
            // Shares the behaviour of the Information assignment action.
            await MapOptions.SelectOptions(this.xamarinMap);
        }

        private void buttonBestFit_Clicked(object sender, EventArgs e)
        {
            // Recomputes the visible region to fit whatever markers and lines are present.
            this.xamarinMap.BestFit();
        }
    }
}
