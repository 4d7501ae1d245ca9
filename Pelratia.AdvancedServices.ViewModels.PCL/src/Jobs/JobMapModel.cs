/*
 * Backs a job map screen by turning the tracking response in TrackingResponse into vehicle
 * markers, geofence polygons, trace polylines and cluster points. Before it can do that, it
 * fetches each referenced manifest and, when a vehicle marker is present, the vehicle itself.
 * FetchMapInformation gathers distinct stage guids into StageGuids, and ProcessStageGuidQueue then
 * requests one manifest at a time; each completion handler stores the reply and calls it again
 * until the queue is empty. It then groups the manifests into load items and either fetches the
 * vehicle by registration or goes straight to ProcessTrackingResponse, which fills the shape
 * lists, calls Finished and reports a Data action named "Map". The commands only raise Open
 * actions for the view to handle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Jobs.UI;
using Pelratia.AdvancedServices.Tracking.UI;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    /// <summary>
    /// The data client, BeginRefresh, Finished, NotifyError and OnActionCompleted used throughout
    /// come from MapBaseModel.
    /// </summary>
    public class JobMapModel : MapBaseModel
    {
        #region Fields

        /// <summary>
        /// Set from the FetchVehicleByReg reply before the map layers are built.
        /// </summary>
        private Vehicle vehicle;
        /// <summary>
        /// Holds the title of the last vehicle marker seen by FetchMapInformation; when non-empty
        /// it adds a vehicle lookup before the map is built.
        /// </summary>
        private string registration;
        private string driverName;
        /// <summary>
        /// When set, the load whose manifest has this job's JobGuid as its JobId is preselected;
        /// when null, a selection is made from the first manifest's LoadId instead.
        /// </summary>
        private Job trackedJob;
        private TrackingResponse trackingResponse;
        /// <summary>
        /// Manifests fetched by stage, in reply order; cleared at the start of each
        /// FetchMapInformation run and searched by StageId in ProcessTrackingResponse.
        /// </summary>
        private ManifestCollection manifestCollection = new ManifestCollection();
        /// <summary>
        /// Work queue of distinct, non-empty stage guids still to fetch; each guid is removed as
        /// soon as its request is sent, so the queue drains to empty.
        /// </summary>
        private List<string> stageGuids = new List<string>();
        /// <summary>
        /// These four lists are cleared and refilled in place by ProcessTrackingResponse, so code
        /// holding the list references sees the new contents without a property change.
        /// </summary>
        private List<MapMarker> mapMarkers = new List<MapMarker>();
        private List<Polygon> polygons = new List<Polygon>();
        private List<Polyline> polylines = new List<Polyline>();
        private List<ClusterPoint> clusters = new List<ClusterPoint>();
        private MapMarker selectedMapMarker;
        /// <summary>
        /// Exposed without a setter, so the same bound instance is cleared and refilled with one
        /// item per distinct LoadId.
        /// </summary>
        private SuspendableObservableCollection<ManifestLoadItem> manifestLoadItemCollection = new SuspendableObservableCollection<ManifestLoadItem>();
        private ManifestLoadItem selectedManifestLoadItem;
        private DelegateCommand<object> selectedMapMarkerPrimaryAction;
        private DelegateCommand<object> information;
        private DelegateCommand<object> bestFit;
        private DelegateCommand<string> navigate;

        #endregion

        #region Constructors

        public JobMapModel()
            : base()
        {
            // Both handlers keep the fetch chain going: manifest replies feed
            // ProcessStageGuidQueue again, and the vehicle reply leads to ProcessTrackingResponse.
            client.FetchManifestByStageCompleted += Client_FetchManifestByStageCompleted;
            client.FetchVehicleByRegCompleted += Client_FetchVehicleByRegCompleted;
        }

        #endregion

        #region Public properties

        public Vehicle Vehicle
        {
            get { return vehicle; }
            set
            {
                vehicle = value;
            }
        }

        public string Registration
        {
            get { return registration; }
            set
            {
                registration = value;
            }
        }

        public string DriverName
        {
            get { return driverName; }
            set
            {
                driverName = value;
                OnPropertyChanged("DriverName");
            }
        }

        public Job TrackedJob
        {
            get { return trackedJob; }
            set { trackedJob = value; }
        }

        public TrackingResponse TrackingResponse
        {
            get { return trackingResponse; }
            set
            {
                // OnPropertyChanging decides whether the assignment happens at all; when it
                // returns false, both the field and the notification are left untouched.
                if (OnPropertyChanging(trackingResponse, value))
                {
                    trackingResponse = value;
                    OnPropertyChanged("TrackingResponse");
                }
            }
        }

        public MapMarker SelectedMapMarker
        {
            get { return selectedMapMarker; }
            set
            {
                selectedMapMarker = value;
                OnPropertyChanged("SelectedMapMarker");
            }
        }

        public ManifestCollection ManifestCollection
        {
            get { return manifestCollection; }
            set
            {
                if (OnPropertyChanging(manifestCollection, value))
                {
                    manifestCollection = value;
                    OnPropertyChanged("ManifestCollection");
                }
            }
        }

        public List<string> StageGuids
        {
            get { return stageGuids; }
            set
            {
                if (OnPropertyChanging(stageGuids, value))
                {
                    stageGuids = value;
                    OnPropertyChanged("StageGuids");
                }
            }
        }

        public List<MapMarker> MapMarkers
        {
            get { return mapMarkers; }
            set
            {
                if (OnPropertyChanging(mapMarkers, value))
                {
                    mapMarkers = value;
                    OnPropertyChanged("MapMarkers");
                }
            }
        }

        public List<Polygon> Polygons
        {
            get { return polygons; }
            set
            {
                if (OnPropertyChanging(polygons, value))
                {
                    polygons = value;
                    OnPropertyChanged("Polygons");
                }
            }
        }

        public List<Polyline> Polylines
        {
            get { return polylines; }
            set
            {
                if (OnPropertyChanging(polylines, value))
                {
                    polylines = value;
                    OnPropertyChanged("Polylines");
                }
            }
        }

        public List<ClusterPoint> Clusters
        {
            get { return clusters; }
            set
            {
                clusters = value;
                OnPropertyChanged("Cluster");
            }
        }

        /// <summary>
        /// Read-only so bindings keep one collection; ProcessStageGuidQueue refills it instead of
        /// replacing it.
        /// </summary>
        public SuspendableObservableCollection<ManifestLoadItem> ManifestLoadItemCollection
        {
            get { return manifestLoadItemCollection; }
        }

        public ManifestLoadItem SelectedManifestLoadItem
        {
            get { return selectedManifestLoadItem; }
            set
            {
                selectedManifestLoadItem = value;
                OnPropertyChanged("SelectedManifestLoadItem");
            }
        }

        public ICommand SelectedMapMarkerPrimaryAction
        {
            get
            {
                // Created on first read and cached in the field, so every later read returns the
                // same command instance.
                if (selectedMapMarkerPrimaryAction == null)
                {
                    selectedMapMarkerPrimaryAction = new DelegateCommand<object>(executeSelectedMapMarkerPrimaryAction);
                }
                return selectedMapMarkerPrimaryAction;
            }
        }

        private void executeSelectedMapMarkerPrimaryAction(object arg)
        {
            // Does nothing when no marker is selected; otherwise the view receives an Open action
            // named SelectedMapMarkerPrimaryAction.
            if ((selectedMapMarkerPrimaryAction.CanExecute(arg) == true) && (selectedMapMarker != null))
            {
                OnActionCompleted(ViewActionType.Open, "SelectedMapMarkerPrimaryAction");
            }
        }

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
            OnActionCompleted(ViewActionType.Open, "Information");
        }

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
            // No map state changes here; only an Open action named BestFit is raised.
            OnActionCompleted(ViewActionType.Open, "BestFit");
        }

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

        private void executeNavigate(string arg)
        {
            // The command parameter becomes the action name, so the string bound in the view
            // chooses the target.
            OnActionCompleted(ViewActionType.Open, arg);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Starts the fetch chain. TrackingResponse must be set and hold at least one item;
        /// otherwise an ObjectNotFound action is raised and nothing is fetched.
        /// </summary>
        public void FetchMapInformation()
        {
            try
            {
                if ((trackingResponse != null) && (TrackingResponse.Items.Count > 0))
                {
                    // Begins the refresh state that Finished ends, either at the end of
                    // ProcessTrackingResponse or in the catch blocks along the chain.
                    BeginRefresh();

                    // Old manifests are dropped so that later StageId lookups only find stages
                    // from this response.
                    ManifestCollection.Clear();

                    foreach (TrackingResponseItem item in TrackingResponse.Items)
                    {
                        // For a cluster, its own stage guids and those of its manifest-marker
                        // children are queued; other child types add nothing here.
                        if (item.IsCluster == true)
                        {
                            AddStageGuidToQueue(item.StageGuids);

                            foreach (TrackingResponseItem clusterItem in item.ClusterItems)
                            {
                                if (clusterItem.ItemType == TrackingResponseItemType.ManifestMarker)
                                {
                                    AddStageGuidToQueue(clusterItem.StageGuids);
                                }
                            }
                        }
                        else
                        {
                            if (item.ItemType == TrackingResponseItemType.ManifestMarker)
                            {
                                AddStageGuidToQueue(item.StageGuids);
                            }
                            else if (item.ItemType == TrackingResponseItemType.VehicleMarker)
                            {
                                // If several vehicle markers are present, the last one's title is
                                // kept and used as the registration for the vehicle lookup.
                                Registration = item.Title;
                            }
                        }
                    }

                    // Sends only the first manifest request; each later request is sent from the
                    // completion handler.
                    ProcessStageGuidQueue();
                }
                else
                {
                    OnActionCompleted(ViewActionType.ObjectNotFound, "No tracking information available");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                // Ends the refresh begun above, since no request chain will reach
                // ProcessTrackingResponse after this failure.
                Finished();
            }
        }

        private void AddStageGuidToQueue(IEnumerable<string> guids)
        {
            foreach (string guid in guids)
            {
                AddStageGuidToQueue(guid);
            }
        }

        /// <summary>
        /// Skips null or empty guids and duplicates, so each stage is fetched once per run even
        /// when several items share it. Example: guid lists [A, B] and then [B] queue A, then B.
        /// </summary>
        private void AddStageGuidToQueue(string guid)
        {
            if (string.IsNullOrEmpty(guid) == false)
            {
                if (StageGuids.Contains(guid) == false)
                {
                    StageGuids.Add(guid);
                }
            }
        }

        /// <summary>
        /// Runs once per queued stage plus once more: each call sends a single request and removes
        /// that guid, and the call after the last reply does the finishing work. Example: with
        /// queue [A, B] it sends A; A's reply sends B; B's reply finds the queue empty and builds
        /// the load items.
        /// </summary>
        private void ProcessStageGuidQueue()
        {
            try
            {
                if (stageGuids.Count > 0)
                {
                    // The guid is removed right after the request starts; the reply comes back
                    // later through Client_FetchManifestByStageCompleted, which calls this method
                    // again.
                    string stageGuid = stageGuids.FirstOrDefault();
                    client.FetchManifestByStageAsync(Application.HaulierId, stageGuid);
                    stageGuids.Remove(stageGuid);
                }
                else
                {
                    // Groups manifests by LoadId. Example: manifests with LoadIds L1, L1, L2 give
                    // two items; if an L2 manifest's JobId equals the tracked job's JobGuid, the
                    // L2 item is marked selected and becomes the selected load.
                    if (manifestCollection.Count > 0)
                    {
                        List<ManifestLoadItem> items = new List<ManifestLoadItem>();

                        foreach (Manifest manifest in manifestCollection)
                        {
                            ManifestLoadItem item = items.FirstOrDefault(l => l.LoadId == manifest.LoadId);
                            if (item == null)
                            {
                                item = new ManifestLoadItem()
                                {
                                    LoadId = manifest.LoadId,
                                    IsSelected = false
                                };
                                items.Add(item);
                            }

                            if ((trackedJob != null) && (manifest.JobId == trackedJob.JobGuid))
                            {
                                item.IsSelected = true;
                                selectedManifestLoadItem = item;
                            }
                        }

                        // The bound collection is only rebuilt when manifests were fetched; with
                        // none, its previous items remain.
                        manifestLoadItemCollection.Clear();
                        foreach (ManifestLoadItem loadItem in items)
                        {
                            manifestLoadItemCollection.Add(loadItem);
                        }
                    }

                    // Without a tracked job, a new selected item is built from the first
                    // manifest's LoadId; it is a separate object from the matching entry in
                    // ManifestLoadItemCollection.
                    if ((trackedJob == null) && (manifestCollection.Count > 0))
                    {
                        selectedManifestLoadItem = new ManifestLoadItem()
                        {
                            LoadId = ManifestCollection.FirstOrDefault().LoadId,
                            IsSelected = true
                        };
                    }

                    // A registration adds one more round trip, and the vehicle reply handler then
                    // builds the map; without one, the map is built now.
                    if (string.IsNullOrEmpty(registration) == false)
                    {
                        client.FetchVehicleByRegAsync(Application.HaulierId, registration);
                    }
                    else
                    {
                        ProcessTrackingResponse();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                Finished();
            }
        }

        /// <summary>
        /// Decodes the compressed XML result into a Manifest, stores it and moves the queue on. On
        /// a service error the chain stops here and the error goes to NotifyError.
        /// </summary>
        void Client_FetchManifestByStageCompleted(object sender, FetchManifestByStageCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    Manifest manifest = CompressionManager.ObjectFromCompressedXml<Manifest>(e.Result);

                    manifestCollection.Add(manifest);

                    ProcessStageGuidQueue();
                }
                else
                {
                    NotifyError(e.Error, "FetchManifestByStage");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                Finished();
            }
        }

        void Client_FetchVehicleByRegCompleted(object sender, FetchVehicleByRegCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The map is built only after a successful reply; on error, NotifyError receives
                // it and ProcessTrackingResponse is not called from here.
                Vehicle = CompressionManager.ObjectFromCompressedXml<Vehicle>(e.Result);
                ProcessTrackingResponse();
            }
            else
            {
                NotifyError(e.Error, "FetchVehicleByReg");
            }
        }

        /// <summary>
        /// Rebuilds every map layer from the tracking response and the fetched manifests. When
        /// TrackingResponse is null, the lists are left as they are but Finished and the Map action
        /// still run.
        /// </summary>
        public void ProcessTrackingResponse()
        {
            try
            {
                if (trackingResponse != null)
                {
                    // Cleared in place rather than replaced, so the property setters and their
                    // notifications are bypassed.
                    mapMarkers.Clear();
                    polygons.Clear();
                    polylines.Clear();
                    clusters.Clear();

                    foreach (TrackingResponseItem item in trackingResponse.Items)
                    {
                        if (item.IsCluster == true)
                        {
                            // A cluster item becomes one ClusterPoint at the item's location. It
                            // gets a map point for each child whose first stage guid matches a
                            // fetched manifest; unmatched children are dropped, but the cluster is
                            // still added even if it ends up with no points.
                            ClusterPoint clusterPoint = new ClusterPoint()
                            {
                                Position = item.Location
                            };

                            foreach (TrackingResponseItem points in item.ClusterItems)
                            {
                                // Matching uses only the child's first stage guid; if several
                                // fetched manifests share that StageId, the first one in the
                                // collection is used.
                                Manifest manifest = manifestCollection.Where(o => o.StageId == points.StageGuids.FirstOrDefault()).FirstOrDefault();
                                if (manifest != null)
                                {
                                    // Live job status from the tracking item overwrites the
                                    // manifest's stored status, creating the status object if it
                                    // is missing; StatusCode is stored in its string form.
                                    if (points.JobStatus != null)
                                    {
                                        if (manifest.Status == null)
                                        {
                                            manifest.Status = new ManifestStatus();
                                        }
                                        manifest.Status.Status = points.JobStatus.Description;
                                        manifest.Status.StatusCode = points.JobStatus.StatusCode.ToString();
                                        manifest.Status.StatusExtra = points.JobStatus.StatusExtra;
                                    }

                                    // IsCollection is true only when the manifest's StageType
                                    // equals "C".
                                    ManifestMapPoint manifestMapPoint = new ManifestMapPoint()
                                    {
                                        Manifest = manifest,
                                        Index = points.Index,
                                        IsCollection = manifest.StageType == "C"
                                    };
                                    clusterPoint.Points.Add(manifestMapPoint);
                                }
                            }

                            clusters.Add(clusterPoint);
                        }
                        else
                        {
                            switch (item.ItemType)
                            {
                                // Trunk locations and plain geofences add nothing to the map.
                                case TrackingResponseItemType.TrunkLocation:
                                case TrackingResponseItemType.GeoFence:
                                    break;
                                case TrackingResponseItemType.ManifestMarker:
                                    {
                                        // A lone manifest marker is shown as a single-point
                                        // ClusterPoint, not as a MapMarker; with no matching
                                        // manifest, continue moves on to the next tracking item.
                                        Manifest manifest = manifestCollection.Where(o => o.StageId == item.StageGuids.FirstOrDefault()).FirstOrDefault();
                                        if (manifest == null) continue;

                                        if (item.JobStatus != null)
                                        {
                                            if (item.JobStatus != null)
                                            {
                                                if (manifest.Status == null)
                                                {
                                                    manifest.Status = new ManifestStatus();
                                                }
                                                manifest.Status.Status = item.JobStatus.Description;
                                                manifest.Status.StatusCode = item.JobStatus.StatusCode.ToString();
                                                manifest.Status.StatusExtra = item.JobStatus.StatusExtra;
                                            }
                                        }

                                        ClusterPoint clusterPoint = new ClusterPoint()
                                        {
                                            Position = item.Location
                                        };
                                        ManifestMapPoint manifestMapPoint = new ManifestMapPoint()
                                        {
                                            Manifest = manifest,
                                            Index = item.Index,
                                            IsCollection = manifest.StageType == "C"
                                        };
                                        clusterPoint.Points.Add(manifestMapPoint);
                                        clusters.Add(clusterPoint);
                                    }
                                    break;
                                case TrackingResponseItemType.VehicleMarker:
                                    {
                                        // Only vehicle items become MapMarkers: drawn flat,
                                        // rotated by the item's Rotation cast to float, with no
                                        // bubble and both actions disabled.
                                        MapMarker mapMarker = new MapMarker()
                                        {
                                            Position = item.Location,
                                            Type = MarkerType.Vehicle,
                                            Title = item.Title,
                                            Body = item.FormattedContent,
                                            Rotation = (float)item.Rotation,
                                            IsFlat = true,
                                            PrimaryEnabled = false,
                                            SecondaryEnabled = false,
                                            HasBubble = false,
                                        };
                                        mapMarkers.Add(mapMarker);
                                    }
                                    break;
                                case TrackingResponseItemType.GeoFenceCircle:
                                    {
                                        // Colours are parsed from the item's hex strings by
                                        // Color.FromHex, and the shape points are copied into the
                                        // polygon in order.
                                        Polygon polygon = new Polygon()
                                        {
                                            FillColor = Color.FromHex(item.FillColor),
                                            StrokeColor = Color.FromHex(item.StrokeColor)
                                        };
                                        polygon.Points.AddRange(item.Shape);
                                        polygons.Add(polygon);
                                    }
                                    break;
                                case TrackingResponseItemType.ManifestTrace:
                                    {
                                        // Trace lines take their single colour from the item's
                                        // FillColor.
                                        Polyline polyline = new Polyline()
                                        {
                                            Color = Color.FromHex(item.FillColor)
                                        };
                                        polyline.Points.AddRange(item.Shape);
                                        polylines.Add(polyline);
                                    }
                                    break;
                            }
                        }
                    }
                }

                // Ends the refresh begun in FetchMapInformation and tells the view, through a Data
                // action named "Map", that the layers are ready.
                Finished();

                OnActionCompleted(ViewActionType.Data, "Map");
            }
            catch (Exception ex)
            {
                // Errors while building the layers are only logged.
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion
    }
}
