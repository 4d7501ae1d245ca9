/*
 * Shows vehicles near a chosen map point and draws a driving route from a selected vehicle to that
 * point. The point can come from a map tap, a dragged pin, an address search or the device
 * location. Each of these runs ReverseGeoCode, which clears old results and drops a draggable pin.
 * Most state lives in the OptimisedProximityModel binding context: the selected location,
 * proximity results, the calculated route and per-vehicle marker records. The page keeps only its
 * direction markers and a copy of the selected vehicles. Loaded results and routes come back
 * through CurrentViewActionCompleted, which hands them to AddUnits or AddRoute.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Mapping.ObjectModel;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Vehicles.UI;

using Pelratia.Common.UI;

using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;


namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProximityPage : BasicPage
    {
        /// <summary>
        /// Set in InitializeCompleted when running on Android; its only use here is to choose the
        /// wording of the reverse-geocoding failure toast.
        /// </summary>
        private bool android;

        /// <summary>
        /// Page-side copy of the model's vehicle selection. Before the settings dialog opens it is
        /// copied into the model, and it is refilled from the model once the dialog closes.
        /// </summary>
        SuspendableObservableCollection<Vehicle> selectedVehicles = new SuspendableObservableCollection<Vehicle>();
        public SuspendableObservableCollection<Vehicle> SelectedVehicleCollection { get { return selectedVehicles; } }


        /// <summary>
        /// Takes an object argument only to fit a command-handler shape; the argument is ignored.
        /// </summary>
        private void executeRouteCalculation(Object obj)
        {
            CalculateRoute();
        }

        /// <summary>
        /// Null until the binding context is an OptimisedProximityModel. Most handlers dereference
        /// it without a check, so they assume InitializeCompleted has already run.
        /// </summary>
        public OptimisedProximityModel CurrentView
        {
            get { return BindingContext as OptimisedProximityModel; }
        }

    

        /// <summary>
        /// Green step markers added by AddRoute are tracked here so ClearPreviousRoutes can remove
        /// just them and leave the vehicle and location pins in place.
        /// </summary>
        List<MapMarker> directionMarkers = new List<MapMarker>();
        public ProximityPage()
        {
            InitializeComponent();
            
            map.VerticalOptions = LayoutOptions.Fill;
            map.HorizontalOptions = LayoutOptions.Fill;
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<OptimisedProximityModel>();
        }

        protected override void InitializeCompleted(object context)
        {

            base.InitializeCompleted(context);

            CurrentView.Reload();

            routeButton.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(this.CalculateRoute) });

            buttonCloseBar.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(delegate () { androidBar.IsVisible = false; }) });
            gridNavigate.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new DelegateCommand<Object>(Navigate) });

            if (Device.RuntimePlatform == Device.Android)
            {
                android = true;
            }


            // 360 / 2^5 = 360 / 32 = 11.25 degrees, used as both the latitude and longitude span
            // of the first view.
            double boxSize = 360 / Math.Pow(2, 5);
            // The fixed start centre is only a first view; BestFit later moves the map to the
            // markers actually shown.
            map.MoveToRegion(new MapSpan(new GeoPoint { Lat = 53.722271, Long = -3.911328 }.ToPosition(), boxSize, boxSize));

            map.MapPressed += map_MapPressed;
            map.MarkerTapped += map_MarkerTapped;
            map.PrimaryActionTapped += map_PrimaryActionTapped;
            map.SecondaryActionTapped += map_SecondaryActionTapped;
            map.MarkerDragged += map_MarkerDragged;

            // Every new UserLocation, for example after GetCurrentLocation, is treated as a newly
            // chosen point, so earlier results and routes are cleared.
            map.PropertyChanged += ((s, e) =>
            {
                if (e.PropertyName == "UserLocation" && map.UserLocation != null)
                {
                    ReverseGeoCode(map.UserLocation.Lat, map.UserLocation.Long,true);
                }
            });

            buttonClose.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new DelegateCommand<Object>(CloseSuggestions) });
            listviewSuggestions.ItemTapped += listviewSuggestions_ItemTapped;
            searchBar.Completed += searchBar_Completed;

            // Seeds the page copy from the model before the first redraw.
            selectedVehicles.AddRange(CurrentView.SelectedVehicleCollection);
            
            // Redraws whatever route or proximity results the model already holds after Reload.
            MapRefreshed();
        }

        private void ProximityPage_SecondaryActionClicked(object sender, EventArgs e)
        {
               CalculateRoute();
        }

        void searchBar_Completed(object sender, EventArgs e)
        {
            FindAddress();
        }

        /// <summary>
        /// A tapped suggestion is handled like a map tap at its stored coordinates, replacing the
        /// current results.
        /// </summary>
        void listviewSuggestions_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var address = e.Item as Address;

            ReverseGeoCode(address.GeoPoint.Lat,address.GeoPoint.Long, true);

        }

        /// <summary>
        /// Polylines are cleared at once, so the old route disappears even if the lookup that
        /// follows fails. On success, DropSelectedLocationPin clears the markers too.
        /// </summary>
        void map_MarkerDragged(object sender, MapMarker e)
        {
            map.Polylines.Clear();
            ReverseGeoCode(e.Position.Lat, e.Position.Long, true);
        }

        private async void buttonInformation_Clicked(object sender, EventArgs e)
        {
            await MapOptions.SelectOptions(map);
        }

        private void buttonBestFit_Clicked(object sender, EventArgs e)
        {
            map.BestFit();
        }

        /// <summary>
        /// Only markers built in AddUnits carry a Vehicle as BindingContext. Taps on the location,
        /// direction or suggestion markers leave the selection and bar unchanged.
        /// </summary>
        void map_MarkerTapped(object sender, MapMarker e)
        {
            var v = e.BindingContext as Vehicle;
            if (v != null)
            {
                CurrentView.SelectedVehicle = v;
                androidBar.IsVisible = true;
            }
        }

        /// <summary>
        /// A null item is ignored here; Navigate treats null as "use the selected vehicle", which
        /// is reserved for the navigation grid.
        /// </summary>
        void map_PrimaryActionTapped(object sender, ItemTappedEventArgs e)
        {
            if (e.Item == null)
            {
                return;
            }

            Navigate(e.Item);
        }

        /// <summary>
        /// Re-tapping the secondary action for the vehicle that is already selected does nothing,
        /// so its drawn route is kept.
        /// </summary>
        void map_SecondaryActionTapped(object sender, ItemTappedEventArgs e)
        {
            if (CurrentView.SelectedVehicle != (e.Item as Vehicle))
            {
                CurrentView.SelectedVehicle = (e.Item as Vehicle);
                CalculateRoute();

            }
        }


        /// <summary>
        /// Finds the marker record for the selected vehicle. A cached route is redrawn at once.
        /// Otherwise the model computes one from the vehicle's current position, and it arrives
        /// later as the "CalculatedRoute" message. SingleOrDefault throws if two records share a
        /// vehicle id.
        /// </summary>
        void CalculateRoute()
        {
            var current = CurrentView.VehicleMarkerIds.Where(o => o.Vehicle.Id == CurrentView.SelectedVehicle.Id).SingleOrDefault();

            if (current != null )
            {

                if (current.Route != null)
                {
                    AddRoute(current.Route);
                }
                else
                {
                    // The start point is copied from the proximity entry whose UnitId equals the
                    // selected vehicle's Id.
                    var v = CurrentView.ProximityCollection.Where(o => o.UnitId == CurrentView.SelectedVehicle.Id).SingleOrDefault();

                    CurrentView.RouteStartPoint = new Base.Spatial.GeoPoint { Lat = v.CurrentLocation.Address.GeoPoint.Lat, Long = v.CurrentLocation.Address.GeoPoint.Long };

                    CurrentView.CalculateRoute.Execute(null);
                }
            }
           
        }

        /// <summary>
        /// Only hides the suggestion list; CurrentView.Suggestions keeps its contents.
        /// </summary>
        void CloseSuggestions(Object arg)
        {

            gridSuggestions.IsVisible = false;
        }

        void ClearSearch(Object arg)
        {

        }

       
        /// <summary>
        /// A null argument comes from the navigation grid and means the currently selected vehicle;
        /// any other argument is cast to Vehicle. If the vehicle has no tracking info entry,
        /// nothing is pushed.
        /// </summary>
        void Navigate(Object arg)
        {
            VehicleTrackingInfo v = null;

            if (arg == null)
            {
                v = CurrentView.VehicleInformationCollection.Where(o => o.Vehicle.Id == CurrentView.SelectedVehicle.Id).SingleOrDefault();
              
            }
            else
            {
                v = CurrentView.VehicleInformationCollection.Where(o => o.Vehicle.Id == (arg as Vehicle).Id).SingleOrDefault();
            }

            if (v != null)
            {

                var parameters = new NameValueItemCollection();
                parameters.Add(new NameValueItem { Key = "ObjectId", Value = v.Vehicle.Id });

                // The details page receives the vehicle Id under the "ObjectId" key.
                WindowManager.PushAsync<VehicleStatusDetailsPage>(parameters);
            }
        }

        void map_MapPressed(object sender, GeoPoint e)
        {
            ReverseGeoCode(e.Lat, e.Long, true);
        }

        void pickerGroupLabel_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

      

        /// <summary>
        /// Default messages name model data that has finished loading. ToolbarItem messages name
        /// the toolbar action pressed. The base handler always runs last, after any awaited dialog
        /// or delay.
        /// </summary>
        public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            switch (e.ActionType)
            {
                case (ViewActionType.Default):

                    if (e.Message == "ProximityCollection")
                    {
                        AddUnits(CurrentView.ProximityCollection, true);
                    }

                    if (e.Message == "CalculatedRoute")
                    {
                        AddRoute(CurrentView.CalculatedRoute);
                    }

                    break;

                case (ViewActionType.ToolbarItem):

                    if (e.Message == "VehicleInformationCollection" || e.Message == "BestFit")
                    {
                        map.BestFit();
                    }

                    if (e.Message == "Information")
                    {
                        await MapOptions.SelectOptions(map);
                    }

                    // Order matters. The page selection goes into the model, the settings dialog
                    // is awaited, and the page copy is cleared. Then a location fix is requested,
                    // which clears results through the UserLocation handler. After the delay the
                    // edited selection is copied back and Refresh runs.
                    if (e.Message == "UnitSelection")
                    {
                        // Copy from selected...
                        CurrentView.SelectedVehicleCollection.Clear();
                        CurrentView.SelectedVehicleCollection.AddRange(selectedVehicles);

                        await ProximityOptionsPage.SelectProximitySettings(CurrentView);
                        
                        // Clear the selected vehicles..
                        selectedVehicles.Clear();
                        // The new location arrives through the map's PropertyChanged handler, not
                        // as a return value.
                        map.GetCurrentLocation(e);

                        // This is required to give the map a little time to gather data
                        await Task.Delay(TimeSpan.FromSeconds(5));

                        // Picks up whatever selection the settings dialog left in the model.
                        selectedVehicles.AddRange(CurrentView.SelectedVehicleCollection);
                        CurrentView.Refresh.Execute(null);

                    }

                    if (e.Message == "CurrentLocation")
                    {
                        map.GetCurrentLocation(e);
                    }

                    break;

            }

            base.CurrentViewActionCompleted(sender, e);
        }

        /// <summary>
        /// A stored route is redrawn only when markers exist. With no route, proximity results are
        /// drawn. BestFit runs in every case once CurrentView is set.
        /// </summary>
        void MapRefreshed()
        {
            if(CurrentView == null)
            {
                return;
            }
            
            if (CurrentView.CalculatedRoute != null)
            {
                if(map.MapMarkers.Count > 0)
                {
                    AddRoute(CurrentView.CalculatedRoute);
                }
                
            }
            else if (CurrentView.ProximityCollection.Count > 0)
            {
                AddUnits(CurrentView.ProximityCollection, true);
            }

            map.BestFit();
        }

        /// <summary>
        /// With newLocation true, the route and proximity results are cleared before the lookup, so
        /// stale vehicles never sit beside the new point.
        /// </summary>
        async void ReverseGeoCode(double latitude, double longitude, bool newLocation)
        {

            if (newLocation)
            {
                CurrentView.CalculatedRoute = null;
                CurrentView.ProximityCollection.Clear();

            }

            // The vehicle bar refers to the old selection, so it is hidden whenever a new lookup
            // starts.
            androidBar.IsVisible = false;

            var geocoder = new Geocoder();
          
                try
                {
                    var addresses = await geocoder.GetAddressesForPositionAsync(new Xamarin.Forms.Maps.Position(latitude, longitude));

                    // The first returned address string is split on newlines into address lines.
                    // An empty result makes FirstOrDefault null, so Split throws and the catch
                    // below reports it.
                    CurrentView.SelectedLocation = new Address(addresses.FirstOrDefault().Split(new char[] { '\n' }));
                    // Coordinates are the requested ones, not the geocoder's, so the pin lands
                    // exactly where the user pointed.
                    CurrentView.SelectedLocation.GeoPoint = new Base.Spatial.GeoPoint { Lat = latitude, Long = longitude };

                    DropSelectedLocationPin(newLocation);

                }
                catch (Exception e)
                {
                    // Either way the user sees a long toast and the exception is logged; the
                    // previous pin is not restored.
                    if (android)
                    {
                        WindowManager.ShowToast("Google reverse geocoding service has failed. Try restarting the device", ToastLength.Long);
                    }
                    else
                    {
                        WindowManager.ShowToast("Reverse geocoding service has failed. Try restarting the device", ToastLength.Long);
                    }
                    ErrorLogger.WriteLog(e);
                }


            
        }


        /// <summary>
        /// Rebuilds the map from the proximity results. Polylines and markers are cleared, each
        /// unit with a known position gets a marker, and VehicleMarkerIds is replaced. The search
        /// pin is then added back. With newUnits true every record starts without a route;
        /// otherwise a matching old record's route is carried over.
        /// </summary>
        void AddUnits(ObservableCollection<Pelratia.AdvancedServices.Tracking.UnitProximity> units, bool newUnits)
        {
            List<OptimisedProximityModel.VehicleMarkerRouteStorage> newMarkers = new List<OptimisedProximityModel.VehicleMarkerRouteStorage>();

            map.Polylines.Clear();
            map.MapMarkers.Clear();
            foreach (var unit in units)
            {
                if (unit.CurrentLocation.Address.GeoPoint.HasValue)
                {
                    var vehicle = Vehicle.Fetch(unit.UnitId);

                    var bounds = new MapBounds { Border = 50 };

                    // The subtitle shows the distance in kilometres and miles plus the driver
                    // name. Rotation reads Heading.Value, so each located unit needs a heading.
                    var m = new MapMarker
                    {
                        Position = unit.CurrentLocation.Address.GeoPoint,
                        Title = vehicle.Registration,
                        SubTitle = ConversionFunctions.MetersToKilometers(unit.Distance) + "km/" + ConversionFunctions.MetersToMiles(unit.Distance) + "m - " + Driver.Fetch(unit.CurrentLocation.Driver1Id).Formatted,
                        Body = unit.CurrentLocation.Address.ToString(),
                        Type = MarkerType.Vehicle,
                        Color = ResourceHelper.TitleBarColor,
                        Rotation = (float)unit.CurrentLocation.Heading.Value,
                        BindingContext = vehicle,
                        SecondaryEnabled = true,
                        HasBubble = false

                    };
                        

                    map.MapMarkers.Add(m);
                    
                    // Is this a new unit search or a refresh position..
                    if (!newUnits)
                    {
                        // This is not a new search so retain the marker id so it can be selected for directions..

                        foreach(var item in CurrentView.VehicleMarkerIds)
                        {
                            // Records are matched by vehicle Id, and the loop stops at the first
                            // match.
                            if(item.Vehicle.Id == vehicle.Id)
                            {
                                
                                OptimisedProximityModel.VehicleMarkerRouteStorage storedItem = new OptimisedProximityModel.VehicleMarkerRouteStorage(m.Id, vehicle);

                                storedItem.Route = item.Route;

                                // Added through the dispatcher, so the record is appended when the
                                // dispatched action runs rather than before the assignment below.
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    newMarkers.Add(storedItem);

                                });
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // A fresh record has no route, so CalculateRoute will ask the model for
                        // one.
                        newMarkers.Add(new OptimisedProximityModel.VehicleMarkerRouteStorage(m.Id, vehicle));
                    }

                    bounds.Points.Add(unit.CurrentLocation.Address.GeoPoint);

                
                }
             }
            
            
            // Replaces all previous marker records, so cached routes survive only through the
            // carry-over above.
            CurrentView.VehicleMarkerIds = newMarkers;

            // Passing false keeps the vehicle markers that were just added.
            DropSelectedLocationPin(false);

            map.BestFit();
           
          
        }

        /// <summary>
        /// Does nothing when the selected location has no coordinates. With newLocation true the
        /// map is emptied first, so the pin is the only marker. The pin is draggable, and dragging
        /// it triggers map_MarkerDragged.
        /// </summary>
        void DropSelectedLocationPin(bool newLocation)
        {
            if (CurrentView.SelectedLocation.GeoPoint.HasValue)
            {
                if (newLocation)
                {
                    map.MapMarkers.Clear();
                    map.Polylines.Clear();
                }

                var m = new MapMarker() { 
                    Position = CurrentView.SelectedLocation.GeoPoint, 
                    Title = "Point", 
                    Body = CurrentView.SelectedLocation.Value, 
                    Type = MarkerType.Vehicle, 
                    Color = Xamarin.Forms.Color.Black, 
                    IsDraggable = true, 
                    PrimaryEnabled = false, 
                    SecondaryEnabled = false
                };

                map.MapMarkers.Add(m);

                map.BestFit();
            }

        }

        /// <summary>
        /// With no direction markers the method returns early, so polylines are left untouched in
        /// that case.
        /// </summary>
        void ClearPreviousRoutes()
        {
            if (directionMarkers.Count == 0)
            {
                return;
            }

            map.Polylines.Clear();

            foreach (var m in directionMarkers)
            {
                map.MapMarkers.Remove(m);
            }

            directionMarkers.Clear();
            // Forces the map to drop removed markers right away instead of waiting for another
            // change.
            map.ForceRefresh();
        }

        /// <summary>
        /// Replaces any drawn route. Each segment gets a numbered green marker at its first point,
        /// and all usable points form one black polyline. Points with zero latitude or longitude
        /// are skipped.
        /// </summary>
        void AddRoute(Route route)
        {

            ClearPreviousRoutes();

            Base.Spatial.Polyline p = new Base.Spatial.Polyline()
            {
                Width = 5,
                Color = Xamarin.Forms.Color.Black

            };
            // Incremented for every segment, even one with no marker. Valid segments 1 and 3
            // around an empty segment 2 are labelled "Direction 1" and "Direction 3".
            int count = 1;

            foreach (var segment in route.SegmentCollection)
            {
                // Just add a marker for the single point, settings MUST be the same as description..
                if (segment.PointCollection.Count > 0 && segment.PointCollection[0].GeoPoint.HasValue && segment.PointCollection[0].Latitude != 0 && segment.PointCollection[0].Longitude != 0)
                {
                    // The non-greedy pattern removes each tag separately: "Turn <b>left</b>"
                    // becomes "Turn left".
                    var m = new MapMarker
                    {
                        Position = segment.PointCollection[0].GeoPoint,
                        Type = MarkerType.Direction,
                        Color = Xamarin.Forms.Color.Green,
                        Title = "Direction " + count.ToString(),
                        Body = System.Text.RegularExpressions.Regex.Replace(segment.Description, "<.*?>", string.Empty),
                        PrimaryEnabled = false,
                        SecondaryEnabled = false
                    };


                    directionMarkers.Add(m);
                    map.MapMarkers.Add(m);

                }

                foreach (var point in segment.PointCollection)
                {

                    if (point.GeoPoint.HasValue && point.Latitude != 0 && point.Longitude != 0)
                    {
                        p.Points.Add(point.GeoPoint);
                    }
                }
                count += 1;
            }

            // This will store the current route in the associated marker collection in order that it is not recalculated..
            var currentMarker = CurrentView.VehicleMarkerIds.Where(o => o.Vehicle.Id == CurrentView.SelectedVehicle.Id).SingleOrDefault();

            // Storing the route on the vehicle's record lets CalculateRoute redraw it later
            // without asking the model again.
            if (currentMarker != null)
            {
                currentMarker.Route = route;
            }

            // Kept on the model so MapRefreshed can redraw it.
            CurrentView.CalculatedRoute = route;

            map.Polylines.Add(p);

            map.BestFit();
        }

        /// <summary>
        /// Geocodes the search text to positions, then reverse-geocodes each position into an
        /// Address carrying those coordinates, and shows the results as suggestions. The processing
        /// window is closed whether or not the lookup succeeds.
        /// </summary>
        async void FindAddress()
        {

            // An empty search shows a toast and returns before the processing window opens.
            if (String.IsNullOrEmpty(CurrentView.SearchAddressString))
            {
                WindowManager.ShowToast("No address entered", ToastLength.Long);
                return;
            }

            WindowManager.ShowProcessingWindowDownloadingData();

            try
            {
                // Reset first, so a failed lookup leaves an empty list instead of the previous
                // suggestions.
                CurrentView.Suggestions = new List<Address>();

                var geocoder = new Geocoder();

                // Failures in this block are swallowed: the grid stays hidden and the outer toast
                // is not shown. The outer catch covers only the reset and the Geocoder creation.
                try
                {

                    var points = new List<Xamarin.Forms.Maps.Position>();
                    var addresses = new List<Address>();

                    var p = await geocoder.GetPositionsForAddressAsync(CurrentView.SearchAddressString);

                    points.AddRange(p);

                    foreach (Xamarin.Forms.Maps.Position point in points)
                    {
                        Address address = new Address((await geocoder.GetAddressesForPositionAsync(point)).FirstOrDefault().Split(new char[] { '\n' }));
                        address.GeoPoint = new Base.Spatial.GeoPoint() { Lat = point.Latitude, Long = point.Longitude };

                        addresses.Add(address);
                    }

                    CurrentView.Suggestions = addresses;

                    gridSuggestions.IsVisible = true;


                }
                catch (Exception)
                {

                }


            }
            catch
            {
                // Could not get a cookie/address from google.
                WindowManager.ShowToast("Google Geocoding service unavailable. Try restarting the device in-order to restart the service.", ToastLength.Long);
            }
            WindowManager.CloseProcessingWindow();
        }

        /// <summary>
        /// Adds one green location marker per address on top of the current markers, without
        /// clearing anything. Each title comes from the address's ToString.
        /// </summary>
        public void AddSuggestions(IList<Address> addresses)
        {
            foreach (var a in addresses)
            {
                var m = new MapMarker
                {
                    Position = new Base.Spatial.GeoPoint { Lat = a.GeoPoint.Lat, Long = a.GeoPoint.Long },
                    Type = MarkerType.Location,
                    Color = Xamarin.Forms.Color.Green,
                    Title = a.ToString(),
                    PrimaryEnabled = false,
                    SecondaryEnabled = false

                };

                map.MapMarkers.Add(m);

            }
        }

    }
}
