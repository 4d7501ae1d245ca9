/*
 * View model behind a single vehicle's status map. It finds the vehicle from a registration lookup
 * or from the Vehicle property, then reads its location from local history. If that location is
 * stale it fetches a fresh one from the service, and then it fetches today's manifests and builds
 * a list of load items with one selected. Each outstanding service call is counted in
 * PendingCalls, and when the count drops back to zero the model reports TrackingInfo, stops
 * refreshing and calls Finished. Prev/Next commands step through Clusters with wrap-around, and
 * each step refills CurrentClusterManifests and raises UpdateMapPoint.
 */
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.Vehicles;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Input;
using Pelratia.AdvancedServices.Vehicles.UI;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Jobs.UI;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class UnitStatusMapModel : MapBaseModel
    {
        /// <summary>
        /// The completion handlers are what carry the fetch chain forward: a vehicle result calls
        /// SetUp, and a location result starts the manifest fetch.
        /// </summary>
        public UnitStatusMapModel() : base()
        {
            client.FetchUnitLocationCompleted += client_FetchUnitLocationCompleted;
            client.FetchManifestsForVehicleCompleted += client_FetchManifestsForVehicleCompleted;
            client.FetchVehicleCompleted += client_FetchVehicleCompleted;
            client.FetchVehicleByRegCompleted += client_FetchVehicleByRegCompleted;
        }

        #region properties

        /// <summary>
        /// Raised after CurrentClusterManifests has been refilled, so handlers see the new
        /// cluster's points.
        /// </summary>
        public event EventHandler UpdateMapPoint;

        string driverName;
        public string DriverName
        {
            // Derived lazily from the current location the first time it is read while empty, then
            // cached; deriving it raises no change notification, and a later location change does
            // not refresh it.
            get
            {
                if (string.IsNullOrEmpty(driverName) && trackingInfo != null)
                {
                    driverName = trackingInfo.CurrentLocation.ToAndroidTitle();
                }
                return driverName;
            }
            set { driverName = value; OnPropertyChanged("DriverName"); }
        }

        Pelratia.AdvancedServices.Vehicles.Vehicle vehicle;
        /// <summary>
        /// Used by Initialize only when Registration is empty, and must then be non-null.
        /// </summary>
        public Pelratia.AdvancedServices.Vehicles.Vehicle Vehicle
        {
            get { return vehicle; }
            set { vehicle = value; }
        }

        string registration;
        /// <summary>
        /// When non-empty, Initialize looks the vehicle up by registration instead of using
        /// Vehicle.
        /// </summary>
        public string Registration
        {
            get { return registration; }
            set { registration = value; }
        }

        Job trackedJob;
        /// <summary>
        /// The manifest whose JobId equals this job's JobGuid decides the selected load item; when
        /// null, the first manifest's load is selected.
        /// </summary>
        public Job TrackedJob
        {
            get { return trackedJob; }
            set { trackedJob = value; }
        }

        VehicleTrackingInfo trackingInfo;
        /// <summary>
        /// Null until SetUp runs for a vehicle with a positive id. SetUp creates a new instance on
        /// every such call.
        /// </summary>
        public VehicleTrackingInfo TrackingInfo { get { return trackingInfo; } }

        ManifestLoadItem selectedManifestLoadItem;
        public ManifestLoadItem SelectedManifestLoadItem
        {
            get { return selectedManifestLoadItem; }
            set
            {
                selectedManifestLoadItem = value; OnPropertyChanged("SelectedManifestLoadItem");
            }
        }

        MapMarker selectedMapMarker;
        public MapMarker SelectedMapMarker
        {
            get { return selectedMapMarker; }
            set
            {
                selectedMapMarker = value; OnPropertyChanged("SelectedMapMarker");
            }
        }

        DelegateCommand<object> selectedMapMarkerPrimaryAction;
        public ICommand SelectedMapMarkerPrimaryAction
        {
            get
            {
                if (selectedMapMarkerPrimaryAction == null)
                {
                    selectedMapMarkerPrimaryAction = new DelegateCommand<object>(executeSelectedMapMarkerPrimaryAction);
                }
                return selectedMapMarkerPrimaryAction;
            }
        }
        private void executeSelectedMapMarkerPrimaryAction(object arg)
        {
            // Navigation is reported only when a marker is selected; otherwise the command does
            // nothing.
            if (selectedMapMarkerPrimaryAction.CanExecute(arg) && selectedMapMarker != null)
            {
                OnActionCompleted(ViewActionType.Navigation, "SelectedMapMarkerPrimaryAction");
            }
        }

        SuspendableObservableCollection<ManifestLoadItem> manifestLoadItemCollection = new SuspendableObservableCollection<ManifestLoadItem>();
        public SuspendableObservableCollection<ManifestLoadItem> ManifestLoadItemCollection { get { return manifestLoadItemCollection; } }

        List<ClusterPoint> clusters = new List<ClusterPoint>();
        public List<ClusterPoint> Clusters
        {
            get { return clusters; }
            set { clusters = value; OnPropertyChanged("Cluster"); }
        }

        SuspendableObservableCollection<ManifestMapPoint> currentClusterManifests = new SuspendableObservableCollection<ManifestMapPoint>();
        public SuspendableObservableCollection<ManifestMapPoint> CurrentClusterManifests { get { return currentClusterManifests; } }

        /// <summary>
        /// The collection is refilled before the view and the UpdateMapPoint handlers are told, so
        /// both read the new points.
        /// </summary>
        void UpdateCurrentClusterManifests()
        {
            CurrentClusterManifests.Clear();
            CurrentClusterManifests.AddRange(CurrentClusterPoint.Points);
            OnActionCompleted(ViewActionType.ValuesChanged, "CurrentClusterManifests");
            if (UpdateMapPoint != null)
            {
                UpdateMapPoint(this, new EventArgs());
            }
        }
        public ClusterPoint CurrentClusterPoint
        {
            // Indexes Clusters directly, so CurrentClusterIndex must lie within the list; an empty
            // list or a stale index throws.
            get { return Clusters[currentClusterIndex]; }
        }

        int currentClusterIndex;
        public int CurrentClusterIndex
        {
            get { return currentClusterIndex; }
            // Every assignment, even of the same value, refills CurrentClusterManifests.
            set { currentClusterIndex = value; OnPropertyChanged("CurrentClusterIndex"); UpdateCurrentClusterManifests(); }
        }

        DelegateCommand<object> previousCluster;
        public ICommand PreviousCluster
        {
            get
            {
                if (previousCluster == null)
                {
                    previousCluster = new DelegateCommand<object>(executePreviousCluster);
                }
                return previousCluster;
            }
        }
        private void executePreviousCluster(object arg)
        {
            // Wraps to the last cluster, so with 3 clusters Previous from 0 goes to 2. With no
            // clusters nothing changes.
            if (clusters.Count == 0)
            {
                return;
            }
            // The upper check covers an index left over from a longer list: index 5 with 3
            // clusters gives 4 >= 3, so the index becomes 2.
            if (currentClusterIndex - 1 < 0 || currentClusterIndex - 1 >= clusters.Count)
            {
                CurrentClusterIndex = clusters.Count - 1;
                return;
            }
            CurrentClusterIndex--;
        }

        DelegateCommand<object> nextCluster;
        public ICommand NextCluster
        {
            get
            {
                if (nextCluster == null)
                {
                    nextCluster = new DelegateCommand<object>(executeNextCluster);
                }
                return nextCluster;
            }
        }
        private void executeNextCluster(object arg)
        {
            if (clusters.Count == 0)
            {
                return;
            }
            // Wraps to the first cluster: with 3 clusters, index 2 gives 3 >= 3, so it becomes 0.
            // An index past the end also lands on 0.
            if (currentClusterIndex + 1 >= clusters.Count)
            {
                CurrentClusterIndex = 0;
                return;
            }
            CurrentClusterIndex++;
        }

        int _pendingCalls = 0;
        /// <summary>
        /// Counts service calls still in flight, and the setter's zero check is the only completion
        /// signal. Each handler increments before starting its follow-up call and decrements last,
        /// so the count cannot hit zero between steps. For a stale location the count goes 1 at the
        /// location call, 2 when the manifest call starts, 1 when the location handler ends, and 0
        /// when the manifests arrive, which finishes the refresh.
        /// </summary>
        private int PendingCalls
        {
            get { return _pendingCalls; }
            set
            {
                _pendingCalls = value;
                if (_pendingCalls == 0)
                {
                    OnActionCompleted(ViewActionType.ValuesChanged, "TrackingInfo");
                    IsRefreshing = false;
                    Finished();
                }
            }
        }

        #endregion

        #region methods

        public override void Fetch()
        {
            // Skipped while calls are pending, so two fetch chains never overlap. It also needs an
            // earlier SetUp to have created trackingInfo.
            if (PendingCalls == 0)
            {
                SetUp(trackingInfo.Vehicle);
            }
        }

        DelegateCommand<string> navigate;
        public ICommand Navigate
        {
            get
            {
                if (navigate == null)
                {
                    navigate = new DelegateCommand<string>(executeNavigate);
                }
                return navigate;
            }
        }
        /// <summary>
        /// The command's string argument becomes the navigation action name.
        /// </summary>
        private void executeNavigate(string arg) { OnActionCompleted(ViewActionType.Navigation, arg); }

        public override void Initialize()
        {
            // With a registration the work continues in the registration handler, which calls
            // SetUp; otherwise SetUp runs at once on Vehicle.
            if (!string.IsNullOrEmpty(registration))
            {
                client.FetchVehicleByRegAsync(Application.HaulierId, registration);
                return;
            }
            else
            {
                SetUp(Vehicle);
            }
        }
        private void SetUp(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle)
        {
            // The refresh begins even when the vehicle id is not positive; it then ends once no
            // calls are pending.
            BeginRefresh();

            //I'm being cautious as this VM is used by multiple sources
            if (trackingInfo != null && trackingInfo.CurrentLocation.UnitId != vehicle.Id)
            {
                // Clearing the load list matters because the manifest handler rebuilds it only
                // when it is empty. Without this, loads of the previous vehicle would stay on
                // screen.
                trackingInfo = null;
                manifestLoadItemCollection.Clear();
            }

            if (vehicle.Id > 0)
            {
                // Starts from the locally stored location for the unit, so a fresh location is
                // fetched only when this one is stale.
                trackingInfo = new VehicleTrackingInfo { Vehicle = vehicle, CurrentLocation = LocationHistory.FetchForUnit(vehicle.Id) };

                // Either branch leaves exactly one call pending; a stale location first goes
                // through the location handler, which then requests the manifests.
                if (trackingInfo.IsCurrentLocationStale)
                {
                    PendingCalls++;
                    client.FetchUnitLocationAsync(Application.CompanyId, Application.UserId, trackingInfo.Vehicle.Id);
                }
                else
                {
                    PendingCalls++;
                    // Asks only for manifests dated today (local midnight), ordered by ArDate.
                    client.FetchManifestsForVehicleAsync(Application.HaulierId, Application.UserId, trackingInfo.CurrentLocation.UnitId, DateTime.Now.Date, ManifestDateOrder.ArDate);
                }

            }
            else
            {
                // Reassigning runs the 0 check, so the refresh ends when nothing is pending.
                PendingCalls = PendingCalls;
            }
        }

        void client_FetchVehicleCompleted(object sender, FetchVehicleCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The result arrives as compressed XML and is turned into a Vehicle before the
                // chain restarts through SetUp.
                Vehicle v = Pelratia.Base.CompressionManager.ObjectFromCompressedXml<Vehicle>(e.Result);
                SetUp(v);
            }
            else
            {
                NotifyError(e.Error, "FetchVehicle");
            }
        }

        void client_FetchVehicleByRegCompleted(object sender, FetchVehicleByRegCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                Vehicle v = Pelratia.Base.CompressionManager.ObjectFromCompressedXml<Vehicle>(e.Result);
                SetUp(v);
            }
            else
            {
                NotifyError(e.Error, "FetchVehicleByReg");
            }
        }

        void client_FetchUnitLocationCompleted(object sender, FetchUnitLocationCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LocationHistory location = Pelratia.Base.CompressionManager.ObjectFromCompressedXml<LocationHistory>(e.Result);
                // A location not yet flagged as new is stamped with the download time, flagged and
                // saved locally before use.
                if (!location.IsNew)
                {
                    location.DownloadedTimestamp = DateTime.Now;
                    location.IsNew = true;
                    location.Save();
                }

                // Without tracking info the manifest step is skipped, and the decrement below
                // still ends the refresh.
                if (trackingInfo != null)
                {
                    trackingInfo.CurrentLocation = location;

                    PendingCalls++;
                    client.FetchManifestsForVehicleAsync(Application.HaulierId, Application.UserId, location.UnitId, DateTime.Now.Date, ManifestDateOrder.ArDate);
                }
            }
            else
            {
                NotifyError(e.Error, "FetchUnitLocation");
            }
            // Runs on both success and error, so a failed call still brings the count to zero and
            // ends the refresh.
            PendingCalls--;
        }

        void client_FetchManifestsForVehicleCompleted(object sender, FetchManifestsForVehicleCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                BaseObjectCollection<Manifest> manifestCollection = Pelratia.Base.CompressionManager.ObjectCollectionFromCompressedXml<ManifestCollection>(e.Result);
                // An empty result leaves the list and the selection untouched and only decrements
                // the count.
                if (manifestCollection.Count > 0)
                {
                    if (trackingInfo != null)
                    {
                        // Appended to what the collection already holds for this tracking info.
                        trackingInfo.ManifestCollection.AddRange(manifestCollection);
                    }

                    // Keys items by LoadId, so manifests with loads 7, 7 and 9 yield two items.
                    List<ManifestLoadItem> items = new List<ManifestLoadItem>();
                    foreach (Manifest manifest in trackingInfo.ManifestCollection)
                    {
                        ManifestLoadItem item = items.FirstOrDefault(l => l.LoadId == manifest.LoadId);

                        if (item == null)
                        {
                            item = new ManifestLoadItem { LoadId = manifest.LoadId, IsSelected = false };
                            items.Add(item);
                        }

                        //highlight current job / selected item in list if it is contained in ManifestCollection
                        if (TrackedJob != null && manifest.JobId == TrackedJob.JobGuid)
                        {
                            // The selection is stored in the field directly, which raises no
                            // change notification.
                            item.IsSelected = true;
                            selectedManifestLoadItem = item;
                        }
                    }

                    //highlight first item in list if there is no tracked job
                    if (TrackedJob == null)
                    {
                        // Picks the first manifest's load; the collection is non-empty here
                        // because a non-empty result was just added to it.
                        selectedManifestLoadItem = new ManifestLoadItem { LoadId = trackingInfo.ManifestCollection.FirstOrDefault().LoadId, IsSelected = true };
                    }

                    // Built only when empty, so later fetches for the same vehicle keep the list
                    // already shown.
                    if (manifestLoadItemCollection.Count == 0)
                    {
                        // Keeps the first manifest of each load in order of first appearance:
                        // loads 7, 9, 7 give 7 then 9.
                        var mList = trackingInfo.ManifestCollection.GroupBy(o => o.LoadId).Select(grp => grp.First()).ToList();
                        foreach (var manifest in mList)
                        {
                            ManifestLoadItem item = new ManifestLoadItem { LoadId = manifest.LoadId, IsSelected = false };
                            // Matched by LoadId because the selected item is a separate object
                            // from these new items.
                            if (selectedManifestLoadItem != null && item.LoadId == selectedManifestLoadItem.LoadId)
                            {
                                item.IsSelected = true;
                            }
                            manifestLoadItemCollection.Add(item);
                        }
                    }
                }
            }
            else
            {
                NotifyError(e.Error, "FetchManifestsForVehicle");
            }
            PendingCalls--;
        }

        DelegateCommand<object> information;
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
        private void executeInformation(object arg)
        {
            // Only reports the Information navigation action; the view decides what to show.
            OnActionCompleted(ViewActionType.Navigation, "Information");
        }

        DelegateCommand<object> bestFit;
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
            // Reports BestFit as a navigation action, for the view to fit the map to its content.
            OnActionCompleted(ViewActionType.Navigation, "BestFit");
        }
        #endregion
    }
}
