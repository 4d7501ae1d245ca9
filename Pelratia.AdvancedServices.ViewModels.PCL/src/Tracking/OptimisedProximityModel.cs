/*
 * Drives a proximity search screen: the user picks a location and one of four search modes, and
 * Fetch sends that location's point to the data client together with either a unit count or a list
 * of vehicle ids. The client's completion handlers replace ProximityCollection with the decoded
 * results, rebuild a parallel list of tracking info and then tell the view to redraw. Initialize
 * must run before Fetch or a route request, because it creates the route manager and the
 * tracking-info and marker lists and loads both vehicle lists; the constructor only hooks the
 * client events. A route runs from RouteStartPoint to the selected location and comes back through
 * the route manager's RoutingCompleted event into CalculatedRoute. The remaining commands and
 * events hand work to the view, such as finding an address, fetching the device location or
 * navigating to another screen.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Mapping.Utilities;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Vehicles.UI;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Address = Pelratia.Base.Spatial.Address;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    /// <summary>
    /// Uses the inherited client, IsRefreshing, WindowManager, NotifyError and OnActionCompleted
    /// members; the view learns of new results mainly through OnActionCompleted calls that name the
    /// property to redraw.
    /// </summary>
    public class OptimisedProximityModel : MapBaseModel
    {
        /// <summary>
        /// Created and subscribed in Initialize, so it is null until then and CalculateRoute would
        /// throw a NullReferenceException before Initialize has run.
        /// </summary>
        private RouteManager routeManager;

        private ObservableCollection<string> _spinnerOptions = new ObservableCollection<string>();
        public ObservableCollection<string> SpinnerOptions
        {
            get
            {
                // The list is filled only on the first read; checking Count stops later reads from
                // adding the four entries again.
                if (_spinnerOptions.Count == 0)
                {
                    _spinnerOptions.Add("Find by selected vehicles");
                    _spinnerOptions.Add("Find by count");
                    _spinnerOptions.Add("Find by pre defined group");
                    _spinnerOptions.Add("Find by specific vehicles");
                }
                return _spinnerOptions;
            }
        }

        private ProximitySearchType _searchType;
        public ProximitySearchType SearchType
        {
            get { return _searchType; }
            // The setter runs in full even when the value does not change, so every assignment
            // resets the panels and raises ClearAndDropSelectedLocation.
            set
            {
                _searchType = value;

                // All four flags are cleared first and then only the flag for the chosen mode is
                // set, so at most one settings panel shows; a value outside the four cases leaves
                // all of them hidden.
                VisibilityByCountSetting = false;
                VisibilitySelectedVehiclesSetting = false;
                VisibilityDefinedGroupSetting = false;
                VisibilitySpecificVehiclesSettings = false;

                switch (_searchType)
                {
                    case ProximitySearchType.SelectedVehicles: VisibilitySelectedVehiclesSetting = true; break;
                    case ProximitySearchType.ByCount: VisibilityByCountSetting = true; break;
                    case ProximitySearchType.DefinedGroup: VisibilityDefinedGroupSetting = true; break;
                    case ProximitySearchType.SpecificVehicles: VisibilitySpecificVehiclesSettings = true; break;
                }

                // Lets the view drop the previously chosen location before the mode change is
                // announced, because the old point belongs to the previous search.
                if (ClearAndDropSelectedLocation != null)
                {
                    ClearAndDropSelectedLocation(this, new System.EventArgs());
                }

                OnPropertyChanged("SearchType");
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so a bound text field always receives a
        /// string.
        /// </summary>
        private string searchAddressString = "";
        public string SearchAddressString
        {
            get { return searchAddressString; }
            set { searchAddressString = value; OnPropertyChanged("SearchAddressString"); }
        }

        /// <summary>
        /// The setter raises no change notification; DefinedGroupsSpinner loads this collection
        /// itself when it is still null on first read.
        /// </summary>
        ReportingGroupCollection definedGroups;
        public ReportingGroupCollection DefinedGroups
        {
            get { return definedGroups; }
            set { definedGroups = value; }
        }

        private ObservableCollection<string> definedGroupsSpinner = new ObservableCollection<string>();
        public ObservableCollection<string> DefinedGroupsSpinner
        {
            get
            {
                if (definedGroups == null)
                {
                    definedGroups = ReportingGroupCollection.FillByVehicleGroup();
                }

                // The names are copied only while the spinner is empty, so later changes to
                // DefinedGroups are not reflected after the first fill. Spinner positions follow
                // DefinedGroups order, and Fetch depends on that when it reads
                // DefinedGroups[DefinedGroupIndex].
                if (definedGroupsSpinner.Count <= 0)
                {
                    foreach (ReportingGroup group in definedGroups)
                    {
                        definedGroupsSpinner.Add(group.Name);
                    }
                }
                return definedGroupsSpinner;
            }
        }

        /// <summary>
        /// Used as an index into DefinedGroups in Fetch, so it must lie within that collection's
        /// range when the search mode is DefinedGroup.
        /// </summary>
        private int definedGroupIndex;
        public int DefinedGroupIndex
        {
            get { return definedGroupIndex; }
            set { definedGroupIndex = value; OnPropertyChanged("DefinedGroupIndex"); }
        }

        /// <summary>
        /// Cleared and refilled by both completion handlers, and cleared in Fetch when a
        /// specific-vehicle search has no vehicles ticked.
        /// </summary>
        ObservableCollection<UnitProximity> proximityCollection = new ObservableCollection<UnitProximity>();
        public ObservableCollection<UnitProximity> ProximityCollection { get { return proximityCollection; } }

        #region Route

        /// <summary>
        /// Assigned a new empty list on every Initialize call, so it is null before the first call.
        /// </summary>
        List<VehicleMarkerRouteStorage> vehicleMarkerIds;
        public List<VehicleMarkerRouteStorage> VehicleMarkerIds 
        {
            get { return vehicleMarkerIds; }
            set { vehicleMarkerIds = value; }
        }

        public event System.EventHandler FetchMyLocation;
        public event System.EventHandler ClearAndDropSelectedLocation;

        Address selectedLocation;
        public Address SelectedLocation
        {
            get { return selectedLocation; }
            set { selectedLocation = value; OnPropertyChanged("SelectedLocation"); }
        }

        /// <summary>
        /// Created in Initialize and rebuilt by ProcessProximityCollection, so it holds one entry
        /// for each proximity result.
        /// </summary>
        SuspendableObservableCollection<VehicleTrackingInfo> vehicleInformationCollection;
        public SuspendableObservableCollection<VehicleTrackingInfo> VehicleInformationCollection { get { return vehicleInformationCollection; } }

        GeoPoint routeStartPoint;
        public GeoPoint RouteStartPoint
        {
            get { return routeStartPoint; }
            set { routeStartPoint = value; OnPropertyChanged("RouteEndPoint"); }
        }

        Pelratia.AdvancedServices.Mapping.ObjectModel.Route calculatedRoute;
        public Pelratia.AdvancedServices.Mapping.ObjectModel.Route CalculatedRoute
        {
            get { return calculatedRoute; }
            set { calculatedRoute = value; OnPropertyChanged("CalculatedRoute"); }
        }
        #endregion

        int numberOfUnits;
        public int NumberOfUnits
        {
            get { return numberOfUnits; }
            set { numberOfUnits = value; OnPropertyChanged("NumberOfUnits"); }
        }

        bool isVehicleMarker;
        public bool IsVehicleMarker
        {
            get { return isVehicleMarker; }
            set { isVehicleMarker = value; OnPropertyChanged("IsVehicleMarker"); }
        }

        #region VehicleMarkers

        private Vehicle selectedVehicle;
        public Vehicle SelectedVehicle
        {
            get { return selectedVehicle; }
            set
            {
                selectedVehicle = value;
                OnPropertyChanged("SelectedVehicle");

                // Looks up the proximity result with the same unit id. SingleOrDefault gives null
                // when none matches and throws InvalidOperationException when two results share
                // that id. Assigning null leaves CurrentVehicleData as it was.
                if (selectedVehicle != null)
                {
                    CurrentVehicleData = ProximityCollection.Where(o => o.UnitId == selectedVehicle.Id).SingleOrDefault();
                }
            }
        }

        private UnitProximity currentVehicleData;
        public UnitProximity CurrentVehicleData
        {
            // Never returns null: when nothing is chosen, a new empty UnitProximity is returned on
            // each read, so the derived strings below fall back to their own checks on
            // CurrentLocation.
            get
            {
                if (currentVehicleData == null)
                {
                    return new UnitProximity();
                }
                else
                    return currentVehicleData;
            }
            // Only SelectedVehicle assigns this. It also raises change events for Title,
            // VehicleLocationString and DriverDistance, because all three are computed from it.
            private set
            {
                currentVehicleData = value;
                OnPropertyChanged("CurrentVehicleData");
                OnPropertyChanged("Title");
                OnPropertyChanged("VehicleLocationString");
                OnPropertyChanged("DriverDistance");
            }
        }

        /// <summary>
        /// Pairs a map marker id with its vehicle; the marker and vehicle are fixed at
        /// construction, while the route can be attached later.
        /// </summary>
        public class VehicleMarkerRouteStorage
        {
            string markerId;
            Vehicle vehicle;
            Pelratia.AdvancedServices.Mapping.ObjectModel.Route route;

            public string MarkerId { get { return markerId; } }
            public Vehicle Vehicle { get { return vehicle; } }
            public Pelratia.AdvancedServices.Mapping.ObjectModel.Route Route { get { return route; } set { route = value; } }

            public VehicleMarkerRouteStorage(string marker, Vehicle unit)
            {
                markerId = marker;
                vehicle = unit;
            }
        }

        public string Title
        {
            get
            {
                // Gives an empty string when the current result has no location, so bindings never
                // receive null.
                if (CurrentVehicleData != null && CurrentVehicleData.CurrentLocation != null)
                {
                    return CurrentVehicleData.CurrentLocation.ToAndroidTitle();
                }
                return "";
            }
        }

        public string VehicleLocationString
        {
            get
            {
                // Each link in the chain is tested, so a result that has a location but no address
                // yields an empty string.
                if (CurrentVehicleData != null && CurrentVehicleData.CurrentLocation != null && CurrentVehicleData.CurrentLocation.Address != null)
                {
                    return CurrentVehicleData.CurrentLocation.Address.ToString();
                }
                return "";
            }
        }

        public string DriverDistance
        {
            get
            {
                // CurrentVehicleData never returns null, so this branch always runs and formats
                // the Distance of an empty UnitProximity when no vehicle is chosen. The same
                // Distance is converted twice and joined with the two unit suffixes.
                if (CurrentVehicleData != null)
                {
                    return ConversionFunctions.MetersToKilometers(CurrentVehicleData.Distance) + "km/" + ConversionFunctions.MetersToMiles(CurrentVehicleData.Distance) + "m";
                }
                return "";
            }
        }
        #endregion

        private System.Collections.Generic.IList<Address> suggestions;
        public System.Collections.Generic.IList<Address> Suggestions
        {
            get { return suggestions; }
            set
            {
                suggestions = value;
                OnPropertyChanged("Suggestions");
            }
        }

        #region VehicleSelection

        /// <summary>
        /// Filled from VehicleCollection.SelectedVehicleCollection in Initialize; Fetch removes any
        /// entry whose CheckState is false before it reads the ids.
        /// </summary>
        private SuspendableObservableCollection<Vehicle> selectedVehicles = new SuspendableObservableCollection<Vehicle>();
        public SuspendableObservableCollection<Vehicle> SelectedVehicleCollection { get { return selectedVehicles; } }

        private SuspendableObservableCollection<Vehicle> specificVehicles = new SuspendableObservableCollection<Vehicle>();
        public SuspendableObservableCollection<Vehicle> SpecificVehicles { get { return specificVehicles; } }

        /// <summary>
        /// The full vehicle list that the SpecificVehicles mode searches; ToggleVehicleSelection
        /// ticks entries by position, and Initialize clears every tick.
        /// </summary>
        private SuspendableObservableCollection<Vehicle> allVehicles = new SuspendableObservableCollection<Vehicle>();
        public SuspendableObservableCollection<Vehicle> AllVehicles { get { return allVehicles; } }

        #endregion

        #region Settings

        private bool visibilityByCountSetting;
        public bool VisibilityByCountSetting
        {
            get { return visibilityByCountSetting; }
            set
            {
                visibilityByCountSetting = value;
                OnPropertyChanged("VisibilityByCountSetting");
            }
        }

        /// <summary>
        /// Starts true, so the selected-vehicles panel is visible before SearchType is ever
        /// assigned.
        /// </summary>
        private bool visibilitySelectedVehiclesSetting = true;
        public bool VisibilitySelectedVehiclesSetting
        {
            get { return visibilitySelectedVehiclesSetting; }
            set
            {
                visibilitySelectedVehiclesSetting = value;
                OnPropertyChanged("VisibilitySelectedVehiclesSetting");
            }
        }

        private bool visibilityDefinedGroupSetting;
        public bool VisibilityDefinedGroupSetting
        {
            get { return visibilityDefinedGroupSetting; }
            set
            {
                visibilityDefinedGroupSetting = value;
                OnPropertyChanged("VisibilityDefinedGroupSetting");
            }
        }

        private bool visibilitySpecificVehiclesSettings;
        public bool VisibilitySpecificVehiclesSettings
        {
            get { return visibilitySpecificVehiclesSettings; }
            set
            {
                visibilitySpecificVehiclesSettings = value;
                OnPropertyChanged("VisibilitySpecificVehiclesSettings");
            }
        }

        /// <summary>
        /// Toggled by the Settings command and set to false by Fetch, except on the early return
        /// when no specific vehicles are ticked.
        /// </summary>
        private bool visibilitySettings;
        public bool VisibilitySettings
        {
            get { return visibilitySettings; }
            set
            {
                visibilitySettings = value;
                OnPropertyChanged("VisibilitySettings");
            }
        }

        private DelegateCommand<object> secondaryAction;
        public ICommand SecondaryAction
        {
            get
            {
                // Each command is built on first read and cached, so the view always binds to the
                // same instance.
                if (secondaryAction == null)
                {
                    secondaryAction = new DelegateCommand<object>(executeSecondaryAction);
                }
                return secondaryAction;
            }
        }

        public event System.EventHandler SecondaryActionClicked;
        private void executeSecondaryAction(object obj)
        {
            // Raised only when a handler is attached; with no subscriber the command does nothing.
            if (SecondaryActionClicked != null)
            {
                SecondaryActionClicked(this, new System.EventArgs());
            }
        }

        private DelegateCommand<object> searchAddressCommand;
        public ICommand SearchAddressCommand
        {
            get
            {
                if (searchAddressCommand == null)
                {
                    searchAddressCommand = new DelegateCommand<object>(executeAddressSearchCommand);
                }
                return searchAddressCommand;
            }
        }

        private DelegateCommand<object> calculateRoute;
        public ICommand CalculateRoute
        {
            get
            {
                if (calculateRoute == null)
                {
                    calculateRoute = new DelegateCommand<object>(executeCalucateRoute);
                }
                return calculateRoute;
            }
        }

        private DelegateCommand<object> myLocation;
        public ICommand MyLocation
        {
            get
            {
                if (myLocation == null)
                {
                    myLocation = new DelegateCommand<object>(executeMyLocation);
                }
                return myLocation;
            }
        }

        private DelegateCommand<object> settings;
        public ICommand Settings
        {
            get
            {
                if (settings == null)
                {
                    settings = new DelegateCommand<object>(executeSettings);
                }
                return settings;
            }
        }

        private void executeSettings(object arg)
        {
            VisibilitySettings = !VisibilitySettings;
        }

        private void executeMyLocation(object arg)
        {
            if (FetchMyLocation != null)
            {
                FetchMyLocation(this, new System.EventArgs());
            }
        }

        #endregion
        public override void Fetch()
        {
            // Runs backwards so that each removal shifts only entries already visited. For
            // example, with three vehicles where those at positions 2 and 1 are unticked, 2 is
            // removed first, then 1, and 0 is still checked.
            for (int i = selectedVehicles.Count - 1; i >= 0; i--)
            {
                if (selectedVehicles[i].CheckState == false)
                    selectedVehicles.Remove(selectedVehicles[i]);
            }

            // Without a chosen location no request is sent and refreshing stops at once. When a
            // request is sent, IsRefreshing is cleared by the completion handler instead.
            if (selectedLocation != null)
            {
                ObservableCollection<long> ids;
                switch (SearchType)
                {
                    // ByCount sends numberOfUnits, which Initialize sets to 10, along with the
                    // location's point.
                    case ProximitySearchType.ByCount: client.FetchUnitProximitiesByCountAsync(Application.CompanyId, Application.SessionId, selectedLocation.GeoPoint, numberOfUnits, 0); break;
                    case ProximitySearchType.SelectedVehicles:
                        // Takes the ids from the pruned selection; an empty selection still sends
                        // a request with an empty id list.
                        ids = CollectionMethods.ToObservableCollection(SelectedVehicleCollection.Select(vehicle => vehicle.Id));
                        client.FetchUnitProximitiesByIdsAsync(Application.CompanyId, Application.SessionId, selectedLocation.GeoPoint, ids);
                        break;
                    case ProximitySearchType.DefinedGroup:
                        ObservableCollection<long> definedGroupIds = new ObservableCollection<long>();
                        // The group's ids arrive as one comma-separated string, and each piece is
                        // trimmed and parsed. For example, "12, 7,30" becomes 12, 7 and 30. A
                        // non-numeric piece makes Convert.ToInt64 throw a FormatException, and an
                        // index outside DefinedGroups throws before anything is sent.
                        foreach (string id in DefinedGroups[DefinedGroupIndex].IdCollectionAsString.Split(','))
                        {
                            definedGroupIds.Add(Convert.ToInt64(id.Trim()));
                        }
                        client.FetchUnitProximitiesByIdsAsync(Application.CompanyId, Application.SessionId, selectedLocation.GeoPoint, definedGroupIds);
                        break;
                    case ProximitySearchType.SpecificVehicles:
                        ObservableCollection<long> resultIds = CollectionMethods.ToObservableCollection(AllVehicles.Where(vehicle => vehicle.CheckState == true).Select(vehicle => vehicle.Id));

                        // With nothing ticked, the old results are cleared, the spinner and
                        // processing window are closed, a toast is shown and the view is told to
                        // redraw the empty list. The return skips the final step, so the settings
                        // panel stays open for the user to tick vehicles.
                        if (resultIds.Count == 0)
                        {
                            proximityCollection.Clear();
                            IsRefreshing = false;
                            WindowManager.ShowToast("Please select one or more vehicles.", ToastLength.Long);
                            WindowManager.CloseProcessingWindow();
                            OnActionCompleted(ViewActionType.ShowData, "ProximityCollection");

                            return;
                        }
                        else
                        {
                            client.FetchUnitProximitiesByIdsAsync(Application.CompanyId, Application.SessionId, selectedLocation.GeoPoint, CollectionMethods.ToObservableCollection(resultIds));
                        }

                        break;
                    default: break;
                }
            }
            else
            {
                IsRefreshing = false;
            }
            // Closes the settings panel after a request is sent, and also when no location was
            // chosen.
            VisibilitySettings = false;
        }

        public event System.EventHandler FindAddress;
        private void executeAddressSearchCommand(object arg)
        {
            // Hides the keyboard before raising FindAddress; the address lookup itself is left to
            // whichever handler the view attaches.
            WindowManager.HideOnScreenKeyboard();

            if (FindAddress != null)
            {
                FindAddress(this, new System.EventArgs());
            }
        }

        /// <summary>
        /// Needs Initialize to have created routeManager and needs a non-null SelectedLocation,
        /// otherwise it throws a NullReferenceException. The processing window shown here is closed
        /// in routeManager_RoutingCompleted.
        /// </summary>
        private void executeCalucateRoute(object arg)
        {
            WindowManager.ShowProcessingWindowDownloadingData();
            RouteRequest request = new RouteRequest();
            // Waypoint order sets the direction: the route runs from the start point to the
            // selected location.
            request.Waypoints.Add(routeStartPoint);
            request.Waypoints.Add(selectedLocation.GeoPoint);
            routeManager.CalculateRouteAsync(request);
        }

        #region Top Bar

        private DelegateCommand<object> information;
        public ICommand Information
        {
            get
            {
                if (information == null)
                {
                    information = new DelegateCommand<object>(executeInformation);
                }
                return information;
            }
        }

        /// <summary>
        /// Each top-bar command only reports a Navigate action with a screen name; the view decides
        /// what that name opens.
        /// </summary>
        private void executeInformation(object arg)
        {
            OnActionCompleted(ViewActionType.Navigate, "Information");
        }

        private DelegateCommand<object> bestFit;
        public ICommand BestFit
        {
            get
            {
                if (bestFit == null)
                {
                    bestFit = new DelegateCommand<object>(executeBestFit);
                }
                return bestFit;
            }
        }

        private void executeBestFit(object arg)
        {
            OnActionCompleted(ViewActionType.Navigate, "BestFit");
        }

        private DelegateCommand<object> unitSelection;
        public ICommand UnitSelection
        {
            get
            {
                if (unitSelection == null)
                {
                    unitSelection = new DelegateCommand<object>(executeUnitSelection);
                }
                return unitSelection;
            }
        }

        private void executeUnitSelection(object arg)
        {
            OnActionCompleted(ViewActionType.Navigate, "UnitSelection");
        }

        private DelegateCommand<object> currentLocation;
        public ICommand CurrentLocation
        {
            get
            {
                if (currentLocation == null)
                {
                    currentLocation = new DelegateCommand<object>(executeCurrentLocation);
                }
                return currentLocation;
            }
        }

        private void executeCurrentLocation(object arg)
        {
            OnActionCompleted(ViewActionType.Navigate, "CurrentLocation");
        }
        #endregion

        /// <summary>
        /// Hooks the two client completion events once per instance. Nothing is loaded here, so
        /// Initialize or Reload must follow before use.
        /// </summary>
        public OptimisedProximityModel()
        {
            client.FetchUnitProximitiesByCountCompleted += new System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchUnitProximitiesByCountCompletedEventArgs>(client_FetchUnitProximitiesByCountCompleted);
            client.FetchUnitProximitiesByIdsCompleted += new System.EventHandler<Pelratia.AdvancedServices.DataClient.ServiceReference.FetchUnitProximitiesByIdsCompletedEventArgs>(client_FetchUnitProximitiesByIdsCompleted);
        }

        /// <summary>
        /// Both lists are cleared first because Initialize appends to them with AddRange; skipping
        /// the clear would duplicate every vehicle.
        /// </summary>
        public void Reload()
        {
            selectedVehicles.Clear();
            allVehicles.Clear();
            Initialize();
            OnRequestRefresh();
        }

        /// <summary>
        /// Sets the field directly, so no NumberOfUnits change is raised. Each call builds and
        /// subscribes a fresh RouteManager that replaces the previous one in the field.
        /// </summary>
        public override void Initialize()
        {
            numberOfUnits = 10;
            routeManager = new RouteManager(PelratiaKeys.HereApplicationId, PelratiaKeys.HereApplicationCode);
            routeManager.RoutingCompleted += new System.EventHandler<EventArgs<Pelratia.AdvancedServices.Mapping.ObjectModel.Route>>(routeManager_RoutingCompleted);
            vehicleInformationCollection = new SuspendableObservableCollection<VehicleTrackingInfo>();
            vehicleMarkerIds = new System.Collections.Generic.List<VehicleMarkerRouteStorage>();

            selectedVehicles.BeginInit();
            selectedVehicles.AddRange(VehicleCollection.SelectedVehicleCollection());
            selectedVehicles.EndInit();

            allVehicles.AddRange(VehicleCollection.Fill(false));

            // Clears every tick, so a SpecificVehicles search starts with no vehicles chosen until
            // ToggleVehicleSelection is used.
            foreach (Vehicle veh in allVehicles)
            {
                veh.CheckState = false;
            }

            // An empty local list and an empty selection get different toasts, because each needs
            // a different step on the Vehicle Selection screen.
            if (allVehicles.Count > 0)
            {
                if (selectedVehicles.Count <= 0)
                {
                    WindowManager.ShowToast("No vehicles selected in Vehicle Selection", ToastLength.Long);
                }
            }
            else
            {
                WindowManager.ShowToast("No vehicles found in local storage. Navigate to the Vehicle Selection screen to update the vehicle list.", ToastLength.Long);
            }
        }

        private void routeManager_RoutingCompleted(object sender, EventArgs<Pelratia.AdvancedServices.Mapping.ObjectModel.Route> e)
        {
            WindowManager.CloseProcessingWindow();
            // Writes the field directly, so no CalculatedRoute change event fires; the view is
            // told through OnActionCompleted instead.
            calculatedRoute = e.Data;
            OnActionCompleted(ViewActionType.ShowData, "CalculatedRoute");
        }

        void client_FetchUnitProximitiesByIdsCompleted(object sender, Pelratia.AdvancedServices.DataClient.ServiceReference.FetchUnitProximitiesByIdsCompletedEventArgs e)
        {
            // On success the results are decoded from compressed XML and replace the old list,
            // then the tracking info is rebuilt before the view is notified. On error, NotifyError
            // reports the operation name. Refreshing stops in both cases.
            if (e.Error == null)
            {
                proximityCollection.Clear();
                proximityCollection.AddRange(e.Result.ObjectCollectionFromCompressedXml<UnitProximityCollection>());
                ProcessProximityCollection();
                OnActionCompleted(ViewActionType.ShowData, "ProximityCollection");
            }
            else
            {
                NotifyError(e.Error, "FetchUnitProximitiesByIds");
            }

            IsRefreshing = false;
        }

        void client_FetchUnitProximitiesByCountCompleted(object sender, Pelratia.AdvancedServices.DataClient.ServiceReference.FetchUnitProximitiesByCountCompletedEventArgs e)
        {
            // Matches the by-ids handler except for the label passed to NotifyError.
            if (e.Error == null)
            {
                proximityCollection.Clear();
                proximityCollection.AddRange(e.Result.ObjectCollectionFromCompressedXml<UnitProximityCollection>());
                ProcessProximityCollection();
                OnActionCompleted(ViewActionType.ShowData, "ProximityCollection");
            }
            else
            {
                NotifyError(e.Error, "FetchUnitProximitiesByCountCompleted");
            }

            IsRefreshing = false;
        }

        /// <summary>
        /// Builds one tracking entry per proximity result, in the same order, loading each vehicle
        /// by its unit id with Vehicle.Fetch.
        /// </summary>
        private void ProcessProximityCollection()
        {
            VehicleInformationCollection.Clear();
            foreach (var unit in proximityCollection)
            {
                VehicleTrackingInfo vti = new VehicleTrackingInfo();
                vti.Vehicle = Vehicle.Fetch(unit.UnitId);
                VehicleInformationCollection.Add(vti);
            }
        }

        #region RoutingStuff

        private void routeManager_RouteDownloadCompleted(object sender, EventArgs<Pelratia.AdvancedServices.Mapping.ObjectModel.Route> e)
        {
            // Closes the processing window and stores the route the same way
            // routeManager_RoutingCompleted does.
            WindowManager.CloseProcessingWindow();
            calculatedRoute = e.Data;
            OnActionCompleted(ViewActionType.ShowData, "CalculatedRoute");
        }

        private void routeManager_RouteCalculationError(object sender, System.EventArgs e)
        {
            // Reports the failure through NotifyError with a new exception that carries no
            // details, identified only by the label.
            WindowManager.CloseProcessingWindow();
            NotifyError(new System.Exception(), "RouteCalculationError");
        }
        #endregion

        /// <summary>
        /// Flips the tick on the vehicle at this position in AllVehicles. A position outside the
        /// list throws an ArgumentOutOfRangeException, and the ticks are what a SpecificVehicles
        /// search in Fetch reads.
        /// </summary>
        public void ToggleVehicleSelection(int position)
        {
            Vehicle selectedVehicle = allVehicles[position];
            allVehicles[position].CheckState = !allVehicles[position].CheckState;
        }
    }
}
