using System;
using System.Linq;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.UserInterface.Tracking;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Position = Xamarin.Forms.Maps.Position;
using Geocoder = Xamarin.Forms.Maps.Geocoder;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Base.Spatial;
using static Pelratia.AdvancedServices.Core.Application;
using System.Threading.Tasks;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    /// <summary>
    /// Instance of a Driver Map Page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverMapPage : BasicPage
    {
        /// <summary>
        /// Gets the current view.
        /// </summary>
        /// <value>
        /// The current view.
        /// </value>
        public DisplayManifest CurrentView
        {
            // Returns null when BindingContext is not a DisplayManifest, for example after the
            // parameterless constructor is used. AddRoute reads this property without a null
            // check.
            get { return BindingContext as DisplayManifest; }
        }

        private ToolbarItem item = new ToolbarItem();

        /// <summary>
        /// Initializes a new instance of the <see cref="DriverMapPage"/> class.
        /// </summary>
        public DriverMapPage()
        {
            InitializeComponent();
            xamarinMap.PrimaryActionTapped += xamarinMap_PrimaryActionTapped;
            WindowManager.HideWaitDialog();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DriverMapPage"/> class.
        /// </summary>
        /// <param name="dMan"></param>
        public DriverMapPage(DisplayManifest dMan) : this()
        {
            // The BindingContext is set after this() has already run InitializeComponent, so the
            // bindings in the XAML resolve against dMan only from this point on.
            BindingContext = dMan;
            // Detaching the handler before attaching it keeps exactly one DMan_ActionCompleted
            // subscription on this page.
            dMan.ActionCompleted -= DMan_ActionCompleted;
            dMan.ActionCompleted += DMan_ActionCompleted;
            WindowManager.HideWaitDialog();
        }


        /// <summary>
        /// OnAppearing override 
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            AddRoute();
        }

        /// <summary>
        /// this method is used to add routing to the map
        /// </summary>
        private async void AddRoute()
        {
            // Runs on every OnAppearing, so each return to the page can geocode again and rebuild
            // the map. When either address is null, both the geocoding and the drawing are skipped
            // and the map keeps whatever it already shows.
            if ((CurrentView.Manifest.Collection.Address != null) && (CurrentView.Manifest.Delivery.Address != null))
            {
                try
                {
                    var geocoder = new Geocoder();

                    //Checks if the collection address has a GeoPoint if it doesnt it makes one
                    if (!CurrentView.Manifest.Collection.Address.GeoPoint.HasValue)
                    {
                        // The query joins AddressLine3, AddressLine4 and AddressLine7 with single
                        // spaces. If the geocoder returns no results, no GeoPoint is stored.
                        var collectionPositions = (await geocoder.GetPositionsForAddressAsync(CurrentView.Manifest.Collection.Address.AddressLine3 + " " +
                                         CurrentView.Manifest.Collection.Address.AddressLine4 + " " + CurrentView.Manifest.Collection.Address.AddressLine7)).ToList();
                        // Writing the GeoPoint back onto the manifest address means later
                        // appearances skip this lookup for that address.
                        if (collectionPositions.Count > 0)
                        {
                            Position collectionPosition = collectionPositions[0];
                            CurrentView.Manifest.Collection.Address.GeoPoint = new GeoPoint
                            {
                                Lat = collectionPosition.Latitude,
                                Long = collectionPosition.Longitude,
                            };
                        }
                    }

                    //Checks if the Delivery address has a GeoPoint if it doesnt it makes one
                    if (!CurrentView.Manifest.Delivery.Address.GeoPoint.HasValue)
                    {
                        // The delivery lookup runs after the collection lookup inside the same
                        // try. If the collection lookup throws, the delivery lookup never runs and
                        // its GeoPoint stays empty.
                        var deliveryPositions = (await geocoder.GetPositionsForAddressAsync(CurrentView.Manifest.Delivery.Address.AddressLine3 + " " +
                                         CurrentView.Manifest.Delivery.Address.AddressLine4 + " " + CurrentView.Manifest.Delivery.Address.AddressLine7)).ToList();
                        if (deliveryPositions.Count > 0)
                        {
                            Position deliveryPosition = deliveryPositions[0];
                            CurrentView.Manifest.Delivery.Address.GeoPoint = new GeoPoint
                            {
                                Lat = deliveryPosition.Latitude,
                                Long = deliveryPosition.Longitude,
                            };
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed lookup only shows a toast and writes a log entry. Execution then
                    // carries on to the drawing check below, which draws nothing unless both
                    // GeoPoints have values.
                    WindowManager.ShowToast(LanguageManager.GetString("DriverMapGeocodeError"), ToastLength.Short);
                    ErrorLogger.WriteLog(ex);
                }
            }
            //if the GeoPoint on the collection address and delivery address are not null a map is created
            if ((CurrentView.Manifest.Collection.Address != null) && (CurrentView.Manifest.Delivery.Address != null) &&
                CurrentView.Manifest.Collection.Address.GeoPoint.HasValue && CurrentView.Manifest.Delivery.Address.GeoPoint.HasValue)
            {
                //clears all the markers and polylines already on the map
                xamarinMap.MapMarkers.Clear();
                // Both collections are cleared before anything is added, so repeated appearances
                // replace the start marker, end marker and line instead of stacking copies of
                // them.
                xamarinMap.Polylines.Clear();

                // The line has exactly two points, collection first and then delivery, so it is
                // drawn as one straight segment between them.
                var route = new Polyline
                {
                    Width = 2,
                    Color = Color.Black
                };
                
                //Creates the collection markers that is going to be added to the map
                var collectionMarker = new MapMarker
                {
                    Position = CurrentView.Manifest.Collection.Address.GeoPoint,
                    Type = MarkerType.GeoPoint,
                    Title = LanguageManager.GetString("DriverMapStartPoint"),
                    Body = "",
                    PrimaryEnabled = false,
                    SecondaryEnabled = false,
                    Color = Color.Green,
                    HasBubble = false
                };
                //Adds the collection address to the list of points on the polyline
                route.Points.Add(CurrentView.Manifest.Collection.Address.GeoPoint);
                
                //Creates the Deivery markers that is going to be added to the map
                var deliveryMarker = new MapMarker
                {
                    Position = CurrentView.Manifest.Delivery.Address.GeoPoint,
                    Type = MarkerType.GeoPoint,
                    Title = LanguageManager.GetString("DriverMapEndPoint"),
                    Body = "",
                    PrimaryEnabled = false,
                    SecondaryEnabled = false,
                    Color = Color.Red,
                    HasBubble = false
                };
                //Adds the delivery address to the list of points on the polyline
                route.Points.Add(CurrentView.Manifest.Delivery.Address.GeoPoint);

                //adds the markers and polylines to the map
                xamarinMap.MapMarkers.Add(collectionMarker);
                xamarinMap.MapMarkers.Add(deliveryMarker);
                // The markers and the line go onto the map before the delayed BestFit below, so
                // the fit covers all of them.
                xamarinMap.Polylines.Add(route);

                //because it has to wait for the map to open before they can run the Best Fit method
                //it waits a second before calling the method
                CurrentDispatcher.BeginInvoke(async () => {
                    // The one-second wait is a fixed guess at how long the map takes to open. If
                    // the map is not ready after one second, the fit may not take effect.
                    await Task.Delay(1000);
                    xamarinMap.BestFit();
                });
            }
        }

        /// <summary>
        /// Xamarin Map Primary Action when tapped
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xamarinMap_PrimaryActionTapped(object sender, ItemTappedEventArgs e)
        {
        }

        /// <summary>
        /// Shows the information about the map such as the filters that are currently being applied
        /// </summary>
        private async void ShowInformation()
        {
            await MapOptions.SelectOptions(xamarinMap);
        }

        /// <summary>
        /// Performes the Best Fit function on the Xamarin Map
        /// </summary>
        private void RunBestFit()
        {
            xamarinMap.BestFit();
        }

        /// <summary>
        /// Defines a action to be taken when a current action has been completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DMan_ActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            // Only RequestUserDecision actions whose Message is exactly "Information" or "BestFit"
            // trigger page behaviour. Every action is still passed to the base handler first.
            if (e.ActionType == ViewActionType.RequestUserDecision)
            {
                if (e.Message == "Information")
                    ShowInformation();
                else if (e.Message == "BestFit")
                    RunBestFit();
            }
        }
    }
}
