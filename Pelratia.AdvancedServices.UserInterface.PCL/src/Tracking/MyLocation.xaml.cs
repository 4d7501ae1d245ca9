/*
 * Shows the device's position on a map page. Once the view model has loaded, the page centres the
 * map on a fixed starting region and watches the map's UserLocation. Each new location is
 * reverse-geocoded into an Address, which is stored as the view model's SelectedLocation. A pin is
 * then dropped for that location and the map is refitted. The view model's "Information" and
 * "Refresh" action messages open the map options or request a new location fix.
 */
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyLocation : BasicPage
    {
        /// <summary>
        /// Returns null when the binding context is any type other than MyLocationModel.
        /// </summary>
        public ViewModels.Tracking.MyLocationModel CurrentView => BindingContext as ViewModels.Tracking.MyLocationModel;

        public MyLocation()
        {
            InitializeComponent();

            if (map != null)
            {
                map.VerticalOptions = LayoutOptions.Fill;
                map.HorizontalOptions = LayoutOptions.Fill;
            }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            InitializeDataContextAsync<ViewModels.Tracking.MyLocationModel>(); //load any visual info required
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                this.CurrentView.Reload();

                // Failures while setting the initial region are ignored, so the location handler
                // below is still attached.
                try
                {
                    // 360 / 2^5 gives 11.25 degrees, which is used as both the latitude and the
                    // longitude span around the fixed start point.
                    double lonDistance = 360d / Math.Pow(2, 5);
                    this.map.MoveToRegion(new MapSpan(new GeoPoint { Lat = 53.722271, Long = -3.911328 }.ToPosition(), lonDistance, lonDistance));
                }
                catch (Exception) { }

                // Each time UserLocation changes to a non-null value, it is geocoded with
                // newLocation true, so earlier markers are cleared.
                this.map.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == "UserLocation" && map.UserLocation != null) ReverseGeoCode(map.UserLocation.Lat, map.UserLocation.Long, true);
                };

                // The location is requested after the handler is attached, so any UserLocation
                // change it causes reaches ReverseGeoCode.
                this.map.GetCurrentLocation(EventArgs.Empty);
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
            finally
            {
                // The wait dialog is hidden whether the reload and map setup succeeded or threw.
                WindowManager.HideWaitDialog();
            }
        }

        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            if (e.ActionType == Pelratia.Base.ViewModel.ViewActionType.Action)
            {
                if (e.Message == "Information")
                {
                    ShowInformation();
                }
                else if (e.Message == "Refresh")
                {
                    Refresh();
                }
            }
        }

        private async void ShowInformation()
        {
            await MapOptions.SelectOptions(this.map);
        }

        private void Refresh()
        {
            map.GetCurrentLocation(EventArgs.Empty);
        }

        private async void ReverseGeoCode(double latitude, double longitude, bool newLocation)
        {
            try
            {
                var geocoder = new Xamarin.Forms.Maps.Geocoder();
                var currentAddress = String.Empty;

                //potentially slow
                var possibleAddresses = await geocoder.GetAddressesForPositionAsync(new Xamarin.Forms.Maps.Position(latitude, longitude));
                // Each pass overwrites currentAddress, so only the last returned address is kept,
                // with its commas replaced by spaces. For example, "1 High St, Town" becomes "1
                // High St  Town\n".
                foreach (var address in possibleAddresses)
                {
                    currentAddress = $"{address.Replace(',', ' ')}\n";
                }

                // Because of the trailing newline, the split yields the address and then an empty
                // element. When no addresses are returned, it yields a single empty element.
                this.CurrentView.SelectedLocation = new Address(currentAddress.Split('\n'))
                {
                    GeoPoint = new GeoPoint
                    {
                        Lat = latitude,
                        Long = longitude
                    }
                };
                DropSelectedLocationPin(newLocation);
            }
            catch (Exception e)
            {
                // The geocoder's failures are reported to the user as a toast and also written to
                // the log.
                WindowManager.ShowToast("Reverse geocoding service has failed. Try restarting the device");
                ErrorLogger.WriteLog(e);
            }
        }

        private void DropSelectedLocationPin(bool newLocation)
        {
            try
            {
                if (this.CurrentView.SelectedLocation.GeoPoint != null)
                {
                    // Only a fresh fix clears the old markers and polylines. Otherwise the pin is
                    // added alongside the existing ones.
                    if (newLocation) //if the location has refreshed from geolocation
                    {
                        this.map.MapMarkers.Clear();
                        this.map.Polylines.Clear();
                    }

                    var pin = new Pelratia.Base.Spatial.MapMarker
                    {
                        Position = this.CurrentView.SelectedLocation.GeoPoint,
                        Title = "Current Location",
                        Body = this.CurrentView.SelectedLocation.Value,
                        Type = MarkerType.Pin,
                        Color = Color.Blue,
                        IsDraggable = false,
                        PrimaryEnabled = false,
                        SecondaryEnabled = false
                    };
                    this.map.MapMarkers.Add(pin);

                    // The fit runs after the pin is added, so the new marker is included in the
                    // view.
                    this.map.BestFit();
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }
    }
}
