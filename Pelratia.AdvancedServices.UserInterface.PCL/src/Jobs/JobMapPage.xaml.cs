/*
 * Hosts a job map page. It creates a JobMapModel binding context and, once that is set, wires the
 * map's marker and primary-action events and the primary-action box to the model, then asks the
 * model to fetch map data. When the model reports a "Map" data action, AddMapInformation rebuilds
 * the map's markers, routes and areas from the model. Marker taps record the selected marker, and
 * primary actions on a cluster point open LoadDetailsPage with the manifests of the selected load.
 * Named controls are looked up in ContentView each time rather than kept in fields.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.AdvancedServices.UserInterface.Tracking;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobMapPage : DynamicPage
    {
        #region Properties...
        /// <summary>
        /// This is null whenever BindingContext is not a JobMapModel; MarkerTapped and
        /// AddMapInformation check for that before using it.
        /// </summary>
        public JobMapModel CurrentView => BindingContext as JobMapModel;
        public override string DefaultTitle => "Route Details";
        /// <summary>
        /// Each read returns a new JobMapView instance.
        /// </summary>
        protected override ContentView DefaultView => new JobMapView();
        #endregion

        #region Constructors and Destructors...
        public JobMapPage()
        {
            InitializeComponent();
        }
        #endregion

        #region Initialization...
        protected override void OnInitialize()
        {
            // The type argument is the type that CurrentView casts BindingContext to.
            InitializeDataContextAsync<JobMapModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            if (ContentView.FindByName("xamarinMap") is Pelratia.Common.UI.Map map)
            {
                // Removing each handler before adding it keeps exactly one subscription when
                // InitializeCompleted runs more than once, so a single tap is not handled twice.
                map.PrimaryActionTapped -= xamarinMap_PrimaryActionTapped;
                map.PrimaryActionTapped += xamarinMap_PrimaryActionTapped;
                map.MarkerTapped -= XamarinMap_MarkerTapped;
                map.MarkerTapped += XamarinMap_MarkerTapped;
            }

            if (ContentView.FindByName("boxViewPrimaryAction") is BoxView boxView)
            {
                // Clearing first leaves one recognizer after repeated initialization.
                // CurrentViewActionCompleted has an Open case under this command's name that
                // highlights the box and navigates.
                boxView.GestureRecognizers.Clear();
                boxView.GestureRecognizers.Add(new TapGestureRecognizer() { Command = CurrentView.SelectedMapMarkerPrimaryAction });
            }

            // The fetch is started only after the events are wired. Overlays are drawn later, when
            // the "Map" data action arrives.
            CurrentView.FetchMapInformation();
        }
        #endregion

        #region Events...
        private void XamarinMap_MarkerTapped(object sender, MapMarker e)
        {
            if (CurrentView == null)
            {
                return;
            }

            // NavigateToLoads later reads this marker's BindingContext as the ClusterPoint to pass
            // on.
            CurrentView.SelectedMapMarker = e;

            // The androidBar grid is shown if it exists; nothing on this page hides it again.
            if (ContentView.FindByName("androidBar") is Grid grid) { grid.IsVisible = true; }
        }

        private void xamarinMap_PrimaryActionTapped(object sender, ItemTappedEventArgs e)
        {
            // Only cluster-point items navigate; taps on any other item are ignored.
            if ((e.Item != null) && (e.Item is ClusterPoint))
            {
                NavigateToLoads();
            }
        }
        #endregion

        #region Logic...
        private void  NavigateToLoads()
        {
            try
            {
                SuspendableObservableCollection<Manifest> manifests = new SuspendableObservableCollection<Manifest>();

                // Keeps the manifests whose LoadId equals the selected load item's LoadId. When
                // SelectedManifestLoadItem is null, the right side is null, so only items whose
                // LoadId compares equal to null are kept.
                foreach (Manifest item in CurrentView.ManifestCollection)
                {
                    if (item.LoadId == CurrentView.SelectedManifestLoadItem?.LoadId)
                    {
                        manifests.Add(item);
                    }
                }

                NameValueItemCollection nameValueItemCollection = new NameValueItemCollection();
                // The keys come from nameof on the JobMapModel and LoadDetailsModel property
                // names. The cluster value is null if no marker is selected or its BindingContext
                // is not a ClusterPoint.
                nameValueItemCollection.Add(new NameValueItem() { Key = nameof(JobMapModel.ManifestCollection), Value = manifests });
                nameValueItemCollection.Add(new NameValueItem() { Key = nameof(Pelratia.AdvancedServices.ViewModels.Jobs.LoadDetailsModel.SelectedClusterPoint), Value = CurrentView.SelectedMapMarker?.BindingContext as ClusterPoint });

                WindowManager.PushAsync<LoadDetailsPage>(nameValueItemCollection);
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and the page stays where it is.
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

        #region Toolbar Item Events...
        private async void buttonInformation_Clicked(object sender, EventArgs e)
        {
            if (ContentView.FindByName("xamarinMap") is Pelratia.Common.UI.Map map)
            {
                await MapOptions.SelectOptions(map);
            }
        }

        private void buttonBestFit_Clicked(object sender, EventArgs e)
        {
            if (ContentView.FindByName("xamarinMap") is Pelratia.Common.UI.Map map)
            {
                map.BestFit();
            }
        }
        #endregion

        #region IView Methods...
        public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only Data and Open actions are handled here; any other action type gets only the
            // base handling.
            switch (e.ActionType)
            {
                case ViewActionType.Data:
                    switch (e.Message)
                    {
                        // Map overlays are rebuilt only when the view model reports the "Map" data
                        // action.
                        case "Map":
                            AddMapInformation();
                            break;
                    }
                    break;

                case ViewActionType.Open:
                    switch (e.Message)
                    {
                        case nameof(JobMapModel.SelectedMapMarkerPrimaryAction):
                            if (ContentView.FindByName("boxViewPrimaryAction") is BoxView boxView)
                            {
                                WindowManager.HighlightView(boxView);
                            }

                            NavigateToLoads();
                            break;
                        // Both the "VehicleInformationCollection" action and BestFit refit the map
                        // to its contents.
                        case "VehicleInformationCollection":
                        case nameof(JobMapModel.BestFit):
                            if (ContentView.FindByName("xamarinMap") is Pelratia.Common.UI.Map map)
                            {
                                map.BestFit();
                            }
                            break;
                        case nameof(JobMapModel.Information):
                            if (ContentView.FindByName("xamarinMap") is Pelratia.Common.UI.Map map2)
                            {
                                await MapOptions.SelectOptions(map2);
                            }
                            break;
                        // "Close" removes this page from the navigation stack.
                        case "Close":
                            await WindowManager.PopAsync();
                            break;
                    }
                    break;
            }
        }
        #endregion

        #region Logic...
        /// <summary>
        /// Replaces every overlay on the named map with the model's current clusters, markers,
        /// polylines and polygons, then fits the view. It does nothing if CurrentView or the map is
        /// missing.
        /// </summary>
        private void AddMapInformation()
        {
            try
            {
                if (CurrentView != null)
                {
                    Pelratia.Common.UI.Map map = ContentView.FindByName("xamarinMap") as Pelratia.Common.UI.Map;
                    if (map != null)
                    {
                        // Overlays are cleared first so that each "Map" data completion rebuilds
                        // the map rather than stacking duplicate markers, routes and areas.
                        map.MapMarkers.Clear();
                        map.Polylines.Clear();
                        map.Polygons.Clear();

                        // Cluster markers are added first and the model's own MapMarkers after
                        // them. For example, three clusters and two model markers give five
                        // markers, with the clusters at indexes 0 to 2.
                        foreach (ClusterPoint item in CurrentView.Clusters)
                        {
                            MapMarker marker = new MapMarker()
                            {
                                Title = item.ToToolTipTitle(),
                                Body = item.ToTooltip(),
                                Position = item.Position,
                                Type = MarkerType.Image,
                                Polygon = item.MarkerIcon,
                                BindingContext = item,
                                PrimaryEnabled = true,
                                SecondaryEnabled = false,
                                HasBubble = false
                            };

                            map.MapMarkers.Add(marker);

                            // The new marker's Id is written back to its cluster so the cluster
                            // can be matched to the marker on the map.
                            item.Id = marker.Id;
                        }

                        foreach (MapMarker mapMarker in CurrentView.MapMarkers)
                        {
                            map.MapMarkers.Add(mapMarker);
                        }

                        foreach (Polyline polyline in CurrentView.Polylines)
                        {
                            map.Polylines.Add(polyline);
                        }

                        foreach (Polygon polygon in CurrentView.Polygons)
                        {
                            map.Polygons.Add(polygon);
                        }

                        // Fitting happens after every overlay is added, so the view covers all of
                        // them.
                        map.BestFit();
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception partway through leaves the map partly rebuilt, and it is only
                // logged.
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion
    }
}
