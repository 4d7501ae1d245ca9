/*
 * Shows a subcontractor job from a DisplayJob view model and draws a route between the job's from
 * and to addresses on a map. OnInitialize starts loading the data context. InitializeCompleted
 * then adds a refresh toolbar command, wires the status-history button and calls AddRoute.
 * AddRoute geocodes any address without a GeoPoint, writes the result back onto the job, and then
 * draws start and end markers joined by a line. Both buttons push a further page through
 * WindowManager, passing the job in a NameValueItemCollection.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisplayJobPage : BasicPage
    {
        /// <summary>
        /// Is null whenever BindingContext is not a DisplayJob. The handlers below use it without a
        /// null check, so they rely on the context already being set.
        /// </summary>
        public DisplayJob CurrentView
        {
            get { return BindingContext as DisplayJob; }
        }

        public DisplayJobPage()
        {
            InitializeComponent();
            // Wired in the constructor, so it can fire before the job has loaded. That is why the
            // handler checks JobGuid first. The status-history handler is wired only in
            // InitializeCompleted.
            buttonAttachments.Clicked += buttonAttachments_Clicked;
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DisplayJob>();
            // Used by map.BestFit at the end of AddRoute.
            map.BestFitPadding = 50;
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // The icon name comes from the cached theme mode. The command belongs to the view
            // model, so the page does not handle refresh itself.
            ToolbarItems.Add(new ToolbarItem()
            {
                Text = "Refresh",
                IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                Command = CurrentView.Refresh
            });

            buttonStatusHistory.Clicked += buttonStatusHistory_Clicked;

            // AddRoute is async void and not awaited, so this method returns before any geocoding
            // finishes.
            AddRoute();
        }

        private void buttonStatusHistory_Clicked(object sender, EventArgs e)
        {
            if (CurrentView.Job != null)
            {
                NameValueItemCollection param = new NameValueItemCollection();
                // Passes both the job id and the job object under separate keys.
                param.Add(new NameValueItem() { Key = "JobId", Value = CurrentView.Job.JobGuid });
                param.Add(new NameValueItem() { Key = "Job", Value = CurrentView.Job});
                WindowManager.PushAsync<JobStatusChangeHistory>(param);
            }
        }

        private void buttonAttachments_Clicked(object sender, EventArgs e)
        {
            // A null or empty JobGuid means the job has not been fetched, so a toast is shown
            // instead of navigating.
            if(CurrentView.JobGuid != string.Empty && CurrentView.JobGuid != null)
            {
                NameValueItemCollection param = new NameValueItemCollection();
                param.Add(new NameValueItem() { Key = "SelectedJob", Value = CurrentView.Job});
                WindowManager.PushAsync<Jobs.JobAttachmentSummaryPage>(param);
            }
            else
            {
                WindowManager.ShowToast("Data not fetched, cannot navigate forward", ToastLength.Short);
            }
        }

        private async void AddRoute()
        {
            // Geocoding is attempted only when both addresses exist.
            if (CurrentView.Job.FromAddress != null && CurrentView.Job.ToAddress != null)
            {
                try
                {
                    var geocoder = new Geocoder();
                    if (!CurrentView.Job.FromAddress.GeoPoint.HasValue)
                    {
                        var fromAddressPositions = (await geocoder.GetPositionsForAddressAsync(CurrentView.Job.FromAddress.AddressLine3 + " " + CurrentView.Job.FromAddress.AddressLine4 + " " + CurrentView.Job.FromAddress.AddressLine7)).ToList();
                        if (fromAddressPositions.Count > 0)
                        {
                            var fromAddressPosition = fromAddressPositions[0];
                            CurrentView.Job.FromAddress.GeoPoint = new GeoPoint() { Lat = fromAddressPosition.Latitude, Long = fromAddressPosition.Longitude };
                        }
                    }

                    if (!CurrentView.Job.ToAddress.GeoPoint.HasValue)
                    {
                        var toAddressPositions = (await geocoder.GetPositionsForAddressAsync(CurrentView.Job.ToAddress.AddressLine3 + " " + CurrentView.Job.ToAddress.AddressLine4 + " " + CurrentView.Job.ToAddress.AddressLine7)).ToList();
                        if (toAddressPositions.Count > 0)
                        {
                            var toAddressPosition = toAddressPositions[0];
                            CurrentView.Job.ToAddress.GeoPoint = new GeoPoint() { Lat = toAddressPosition.Latitude, Long = toAddressPosition.Longitude };
                        }
                    }
                }
                catch (Exception ex)
                {
                    // If the first lookup throws, the second one is skipped. The failure is
                    // reported and logged rather than rethrown.
                    WindowManager.ShowToast("Google reverse geocoding service has failed. Try restarting the device", ToastLength.Long);
                    ErrorLogger.WriteLog(ex);
                }
            }

            // Checked again because either lookup may have returned no position or failed.
            if (CurrentView.Job.FromAddress != null && CurrentView.Job.ToAddress != null
                && CurrentView.Job.FromAddress.GeoPoint.HasValue && CurrentView.Job.ToAddress.GeoPoint.HasValue)
            {
                // Clears the map first so that calling AddRoute again does not stack duplicate
                // markers or lines.
                map.MapMarkers.Clear();
                map.Polylines.Clear();

                // A straight two-point line from start to end, not a road route.
                Pelratia.Base.Spatial.Polyline route = new Pelratia.Base.Spatial.Polyline()
                {
                    Width = 2,
                    Color = Color.Black
                };

                var fromMarker = new MapMarker()
                {
                    Position = CurrentView.Job.FromAddress.GeoPoint,
                    Type = MarkerType.CurrentPosition,
                    Title = "Start Point",
                    Body = "",
                    PrimaryEnabled = false,
                    SecondaryEnabled = false,
                    Color = Color.Black
                };
                route.Points.Add(CurrentView.Job.FromAddress.GeoPoint);

                var toMarker = new MapMarker()
                {
                    Position = CurrentView.Job.ToAddress.GeoPoint,
                    Type = MarkerType.CurrentPosition,
                    Title = "End Point",
                    Body = "",
                    PrimaryEnabled = false,
                    SecondaryEnabled = false,
                    Color = Color.Black
                };
                route.Points.Add(CurrentView.Job.ToAddress.GeoPoint);

                map.MapMarkers.Add(fromMarker);
                map.MapMarkers.Add(toMarker);
                map.Polylines.Add(route);
                // Zooms the map to fit the markers, using the padding set in OnInitialize.
                map.BestFit();
            }
        }

        /// <summary>
        /// Returns the great-circle midpoint of two points given in degrees. For example, (0,0) and
        /// (0,90) give lon1 = π/2, x = 0 and y = 1. Then lat3 = atan2(0, √2) = 0 and lon3 = 0 +
        /// atan2(1, 1) = π/4, which is the position (0, 45).
        /// </summary>
        private Xamarin.Forms.Maps.Position CalculateCenterPoint(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            // The longitude difference must be taken from the degree inputs before longitude1 is
            // converted below. Reordering these steps would mix radians and degrees.
            var lon1 = ConvertToRadians(longitude2 - longitude1);

            latitude1 = ConvertToRadians(latitude1);
            latitude2 = ConvertToRadians(latitude2);
            longitude1 = ConvertToRadians(longitude1);

            var x = Math.Cos(latitude2) * Math.Cos(lon1);
            var y = Math.Cos(latitude2) * Math.Sin(lon1);
            var lat3 = Math.Atan2(Math.Sin(latitude1) + Math.Sin(latitude2), Math.Sqrt((Math.Cos(latitude1) + x) * (Math.Cos(latitude1) + x) + y * y));
            var lon3 = longitude1 + Math.Atan2(y, Math.Cos(latitude1) + x);

            return new Xamarin.Forms.Maps.Position(RadianToDegree(lat3), RadianToDegree(lon3));
        }

        public double ConvertToRadians(double angle)
        {
            // Converts degrees to radians, so 180 becomes π.
            return (Math.PI / 180) * angle;
        }

        private double RadianToDegree(double angle)
        {
            // Converts radians to degrees, the inverse of ConvertToRadians, so π/4 becomes 45.
            return angle * (180.0 / Math.PI);
        }
    }
}
