/*
 * Shows tracked vehicles as markers on a map, lets the user filter them by tracking status and
 * opens a vehicle's status details. The view model loads asynchronously, and once
 * InitializeCompleted runs the page reloads it and hooks up the map and tap events. Markers are
 * driven by view-action messages: "ClearedPoints" empties the map, each "VehicleLocation" adds one
 * marker, and command messages fit the map or open map options. Tapping a marker selects its
 * vehicle and shows the bar; tapping the bar or a marker's primary action pushes the details page.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Tracking.UI;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.AdvancedServices.Vehicles.UI;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    public partial class CurrentLocationPage : BasicPage
    {
        /// <summary>
        /// Null until the binding context holds an OptimisedCurrentLocationModel, so members that
        /// use it rely on initialization having completed.
        /// </summary>
        public OptimisedCurrentLocationModel CurrentView
        {
            get { return BindingContext as OptimisedCurrentLocationModel; }
        }

        /// <summary>
        /// The initializer's instance is replaced in the constructor before it is ever added to the
        /// toolbar.
        /// </summary>
        private ToolbarItem toolbarItemSettings = new ToolbarItem();

        public CurrentLocationPage()
        {
            InitializeComponent();

            this.toolbarItemSettings = new ToolbarItem()
                {
                    Text = "Settings",
                    IconImageSource = ToolBarIconHelper.GetName("settings", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(ShowKey),
                };

            ToolbarItems.Add(toolbarItemSettings);
        }

        private async void ShowKey()
        {
            // Opens a status list with the current filter preselected; the result is compared by
            // reference, so choosing the same item changes nothing.
            var trackingStatusItem = await IndexPage.SelectItem<TrackingStatusItem>("Status Key", false, CurrentView.TrackingStatusItems, CurrentView.SelectedFilterType, Resources["trackingTemplate"] as DataTemplate);

            if(trackingStatusItem != CurrentView.SelectedFilterType)
            {
                // Flags are swapped so the old filter is cleared before the new one is marked,
                // then Refresh reruns the query and the selection bar is hidden.
                CurrentView.SelectedFilterType.IsSelected = false;
                trackingStatusItem.IsSelected = true;
                CurrentView.SelectedFilterType = trackingStatusItem;
                CurrentView.Refresh.Execute(null);
                androidBar.IsVisible = false;
            }
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<OptimisedCurrentLocationModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // Runs after the base call so CurrentView is already bound when the data reloads.
            CurrentView.Reload();

            // Handlers are attached only here, after the view model exists, because each of them
            // reads CurrentView.
            this.xamarinMap.MarkerTapped += xamarinMap_MarkerTapped;
            this.xamarinMap.PrimaryActionTapped += xamarinMap_PrimaryActionTapped;
            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.Tapped += SelectedVehicleTrackingInfoTapped;
            this.boxViewTap.GestureRecognizers.Add(tapGestureRecognizer);
        }

        private void xamarinMap_MarkerTapped(object sender, MapMarker e)
        {
            if (e != null)
            {
                // Marker binding contexts are set to VehicleTrackingInfo when the markers are
                // created below.
                this.CurrentView.SelectedVehicleTrackingInfo = e.BindingContext as VehicleTrackingInfo;
                this.androidBar.IsVisible = true;
            }
        }

        private void xamarinMap_PrimaryActionTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item != null)
            {
                NavigateForwardAsync((e.Item as VehicleTrackingInfo).Vehicle.Id);
            }
        }

        private void SelectedVehicleTrackingInfoTapped(object sender, EventArgs e)
        {
            if (this.CurrentView.SelectedVehicleTrackingInfo != null)
            {
                // Gives visual feedback on the tapped view before navigating.
                WindowManager.HighlightView(sender as View);
                NavigateForwardAsync(this.CurrentView.SelectedVehicleTrackingInfo.Vehicle.Id);
            }
        }

        private void NavigateForwardAsync(long vehicleId)
        {
            var parameters = new NameValueItemCollection();
            // The details page receives the vehicle Id under the key "ObjectId".
            parameters.Add(new NameValueItem() { Key = "ObjectId", Value = vehicleId });
            WindowManager.PushAsync<VehicleStatusDetailsPage>(parameters);
        }

        public override async void CurrentViewActionCompleted(Object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Loading all of the points
            switch (e.ActionType)
            {
                case ViewActionType.Information:
                    // Messages arrive as plain strings, so matching depends on exact spelling.
                    if (e.Message == "ClearedPoints")
                    {
                        this.xamarinMap.MapMarkers.Clear();
                    }

                    // The sender carries the vehicle itself; vehicles without an address get no
                    // marker.
                    if (e.Message == "VehicleLocation" && (sender as VehicleTrackingInfo)?.CurrentLocation.Address != null)
                    {
                        var vehicleTrackingInfo = sender as VehicleTrackingInfo;

                        this.xamarinMap.MapMarkers.Add(new MapMarker()
                        {
                            Type = MarkerType.CurrentLocation,
                            BindingContext = vehicleTrackingInfo,
                            Title = vehicleTrackingInfo.Vehicle.Registration,
                            SubTitle = vehicleTrackingInfo.DriverOne.Formatted + " - " + vehicleTrackingInfo.LastReportLabel,
                            Body = string.Format("{0} - {1} - {2}", vehicleTrackingInfo.DriverOne.Formatted,  vehicleTrackingInfo.LastReportLabel, vehicleTrackingInfo.CurrentLocation.Address?.Value),
                            Position = vehicleTrackingInfo.CurrentLocation.Address.GeoPoint,
                            Color = vehicleTrackingInfo.StatusColor,
                            PrimaryEnabled = false,
                            HasBubble = false,
                        });
                    }
                    break;
                case ViewActionType.Command:
                    // Refits the map after the whole vehicle collection has loaded or when a fit
                    // is asked for explicitly.
                    if (e.Message == "VehicleInformationCollection" || e.Message == "BestFit")
                    {
                        xamarinMap.BestFit();
                    }

                    if(e.Message == "Information")
                    {
                        // Waits for the user to finish the map options dialog for this map.
                        await MapOptions.SelectOptions(xamarinMap);
                    }

                    break;
            }
        }
    }
}
