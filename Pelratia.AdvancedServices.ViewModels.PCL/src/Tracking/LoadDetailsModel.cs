/*
 * Shows today's manifests for one vehicle together with its tracking metrics. Fetch requests the
 * manifests from the service; the reply replaces the cached manifestCollection, and the bound list
 * is rebuilt from that cache, filtered to the selected cluster point when the filter is on.
 * Metrics are read from local storage by unit and refreshed from the service when stale, or
 * requested from the service every time a load id is set. UnitId must be set before Fetch, and the
 * completion handlers raise bind and refresh notifications whether or not the request failed.
 */
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class LoadDetailsModel : BaseListView<Manifest>
    {
        #region Members

        /// <summary>
        /// Starts at -1, which Fetch treats as unset and rejects; -2 makes Fetch skip loading
        /// entirely.
        /// </summary>
        private long unitId = -1;
        /// <summary>
        /// When null or empty, metrics are looked up by unit; otherwise they are requested by this
        /// load id.
        /// </summary>
        private string loadId;

        private VehicleTrackingMetrics metrics = new VehicleTrackingMetrics();

        /// <summary>
        /// Holds the full cached reply for the vehicle; the bound SourceCollection is derived from
        /// it and may hold only a filtered subset.
        /// </summary>
        private SuspendableObservableCollection<Manifest> manifestCollection = new SuspendableObservableCollection<Manifest>();

        /// <summary>
        /// Used when cluster mode is enabled
        /// </summary>
        private bool applyClusterFilter = true;
        /// <summary>
        /// When set, its company id replaces the application's company id in the manifest request.
        /// </summary>
        private Manifest selectedManifest;
        private ClusterPoint selectedClusterPoint;

        private bool notificationVisibility;

        private DelegateCommand<string> navigate;

        #endregion

        #region Properties

        /// <summary>
        /// Fixed row height reported to the base list.
        /// </summary>
        public override int RequestedItemHeight
        {
            get
            {
                return 340;
            }
        }

        public long UnitId
        {
            get { return unitId; }
            set { unitId = value; }
        }

        public string LoadId
        {
            get { return loadId; }
            set { loadId = value; }
        }

        public VehicleTrackingMetrics Metrics
        {
            get { return metrics; }
            set 
            {
                metrics = value; OnPropertyChanged("Metrics");
            }
        }

        public SuspendableObservableCollection<Manifest> ManifestCollection
        {
            get { return this.manifestCollection; }
            set { this.manifestCollection = value; }
        }

        public Manifest SelectedManifest
        {
            get { return this.selectedManifest; }
            set { this.selectedManifest = value; }
        }

        public ClusterPoint SelectedClusterPoint
        {
            get { return this.selectedClusterPoint; }
            set
            {
                this.selectedClusterPoint = value;
                OnPropertyChanged("SelectedClusterPoint");
            }
        }

        public bool ApplyClusterFilter
        {
            get { return this.applyClusterFilter; }
            set
            {
                this.applyClusterFilter = value;
                OnPropertyChanged("ApplyClusterFilter");
            }
        }

        public bool NotificationVisibility
        {
            get { return this.notificationVisibility; }
            set
            {
                this.notificationVisibility = value;
                OnPropertyChanged("NotificationVisibility");
            }
        }

        public bool NormalProgressbar
        {
            get { return Xamarin.Forms.Device.RuntimePlatform != Device.UWP; }
        }

        public bool UwpProgressbar
        {
            get { return Xamarin.Forms.Device.RuntimePlatform == Device.UWP; }
        }

        /// <summary>
        /// Full extent of the UWP progress track: 400 on the desktop idiom, 120 otherwise.
        /// CompletedManifestsUWP scales against this value.
        /// </summary>
        public int ProgressGridUWP
        {
            get
            {
                if (Device.Idiom == TargetIdiom.Desktop)
                {
                    return 400;
                }
                return 120;
            }
        }

        public int CompletedManifestsUWP
        {
            get
            {
                if (Metrics.ManifestCount == 0)
                {
                    return 0;
                }
                // The integer division happens first. With 3 manifests, 2 completed and a track of
                // 400, 400 / 3 = 133 and 2 * 133 = 266, so even 3 of 3 gives 399 rather than 400.
                // Zero manifests are handled above, which avoids dividing by zero.
                return (Metrics.CompletedManifestsCount * (ProgressGridUWP / (Metrics.ManifestCount)));
            }
        }

        #region Commands

        public ICommand Navigate
        {
            get
            {
                if (this.navigate == null)
                {
                    this.navigate = new DelegateCommand<string>(this.executeNavigate);
                }
                return this.navigate;
            }
        }

        private void executeNavigate(string arg)
        {
            // Forwards the command parameter to listeners as a Process action; the model itself
            // performs no navigation.
            OnActionCompleted(ViewActionType.Process, arg);
        }

        #endregion

        #endregion

        #region Methods

        public LoadDetailsModel()
            : base()
        {
            // Subscribed once per instance; these handlers receive the replies to requests made
            // from Fetch and LoadMetrics.
            client.FetchManifestsForVehicleCompleted += new EventHandler<FetchManifestsForVehicleCompletedEventArgs>(client_FetchManifestsForVehicleCompleted);
            client.FetchVehicleTrackingMetricsCompleted += new EventHandler<FetchVehicleTrackingMetricsCompletedEventArgs>(client_FetchVehicleTrackingMetricsCompleted);
            client.FetchVehicleTrackingMetricsByLoadIdCompleted += Client_FetchVehicleTrackingMetricsByLoadIdCompleted;
        }

        public override void Initialize()
        {
            // Set from the current SourceCollection before any data is loaded, so an empty list
            // shows the notification at once.
            UpdateNotification();

            // An empty cache means nothing has been fetched yet, so a full refresh is requested.
            // Otherwise the list is rebuilt from the cache without a manifest request, though the
            // metrics are still reloaded.
            if (manifestCollection.Count == 0)
            {
                OnRequestRefresh();
            }
            else
            {
                LoadFromExistingManifestCollection();
                LoadMetrics();

                OnActionCompleted(ViewActionType.RefreshInitCompleted);
            }
        }

        /// <summary>
        /// Base hook; refreshes the empty-list notification after the source collection is loaded.
        /// </summary>
        public override void SourceCollectionLoaded()
        {
            UpdateNotification();
        }

        public override void Fetch()
        {
            if (unitId == -2)//None selector
            {
                this.IsRefreshing = false;
            }
            else
            {
                // A value of -1 means UnitId was never assigned; failing here stops a request for
                // an unset vehicle.
                if (unitId == -1)
                {
                    throw new InvalidOperationException("The unit id is not set!");
                }

                if (selectedManifest != null)
                {
                    // Both requests ask for today's manifests ordered by scheduled start; they
                    // differ only in which company id is sent.
                    client.FetchManifestsForVehicleAsync(selectedManifest.CompanyId, Core.Application.UserId, unitId, DateTime.Now.Date, ManifestDateOrder.ScheduledStart);
                }
                else
                {
                    client.FetchManifestsForVehicleAsync(Core.Application.CompanyId, Core.Application.UserId, unitId, DateTime.Now.Date, ManifestDateOrder.ScheduledStart);
                }

                // BindCompleted for Metrics is raised at once for whatever metrics are available
                // now; any service reply raises it again later.
                LoadMetrics();

                OnActionCompleted(ViewActionType.BindCompleted, "Metrics");
            }
        }

        public void ToggleClusterPointFilter()
        {
            // Flips the flag and rebuilds the list from the cache, with no service call.
            this.ApplyClusterFilter = !this.ApplyClusterFilter;
            LoadFromExistingManifestCollection();
        }

        private void LoadFromExistingManifestCollection()
        {
            // Filtering needs both a selected cluster point and the flag turned on; otherwise the
            // whole cache is shown.
            if (this.selectedClusterPoint != null && this.applyClusterFilter)
            {
                this.LoadSourceCollection(FilterBySelectedClusterPoint());
            }
            else
            {
                this.LoadSourceCollection(this.manifestCollection);
            }
        }

        /// <summary>
        /// Keeps the cached manifests, in their cached order, whose StageId matches the StageId of
        /// any manifest in the selected cluster point; if nothing matches, the result is an empty
        /// list. The local list shadows the field of the same name.
        /// </summary>
        private List<Manifest> FilterBySelectedClusterPoint()
        {
            List<Manifest> manifestCollection = new List<Manifest>();

            foreach(Manifest mf in this.manifestCollection)
            {
                if(this.selectedClusterPoint.Points.Where(o => o.Manifest.StageId == mf.StageId).FirstOrDefault() != null)
                {
                    manifestCollection.Add(mf);
                }
            }

            return manifestCollection;
        }

        public void LoadMetrics()
        {
            if (string.IsNullOrEmpty(this.loadId))
            {
                this.Metrics = VehicleTrackingMetrics.Fetch(this.unitId);

                // Stale local metrics are shown first and replaced when the service reply arrives.
                if (this.metrics.IsStale)
                {
                    // Midnight of the current local day, the same value as the DateTime.Now.Date
                    // sent with the manifest request.
                    DateTime date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);

                    // Metric requests send the application's haulier id, not its company id.
                    client.FetchVehicleTrackingMetricsAsync(Core.Application.HaulierId, Core.Application.UserId, unitId, date, ManifestDateOrder.ScheduledStart);
                }
            }
            else
            {
                DateTime date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);

                // The load-id path never reads local storage, and its reply is not saved.
                client.FetchVehicleTrackingMetricsByLoadIdAsync(Core.Application.HaulierId, Core.Application.UserId, this.UnitId, loadId, date);
            }
        }

        private void client_FetchManifestsForVehicleCompleted(object sender, FetchManifestsForVehicleCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                System.Collections.ObjectModel.ObservableCollection<Manifest> collectionResult = CompressionManager.ObservableCollectionFromCompressedXml<Manifest>(e.Result);

                // Covers the case where the public ManifestCollection setter assigned null.
                if (manifestCollection == null)
                {
                    manifestCollection = new SuspendableObservableCollection<Manifest>();
                }

                // Clear followed by AddRange replaces the cache with the reply instead of merging
                // into it.
                manifestCollection.Clear();
                manifestCollection.AddRange(collectionResult);

                LoadFromExistingManifestCollection();
            }
            else
            {
                NotifyError(e.Error, "FetchManifestsForVehicle");
            }

            // Raised on success and on error alike, and IsRefreshing is cleared in both cases, so
            // the view always leaves its refreshing state.
            OnActionCompleted(ViewActionType.BindCompleted, "SourceCollection");

            OnActionCompleted(ViewActionType.RefreshInitCompleted);

            this.IsRefreshing = false;
        }

        private void client_FetchVehicleTrackingMetricsCompleted(object sender, FetchVehicleTrackingMetricsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                VehicleTrackingMetrics metricsResult = CompressionManager.ObjectFromCompressedXml<VehicleTrackingMetrics>(e.Result);

                if (metricsResult != null)
                {
                    this.Metrics = metricsResult;
                    
                    // Only the by-unit reply is saved; the load-id handler below does not save its
                    // result.
                    this.metrics.Save();
                }
            }
            else
            {
                NotifyError(e.Error, "FetchVehicleTrackingMetrics");
            }

            OnActionCompleted(ViewActionType.BindCompleted, "Metrics");
            OnActionCompleted(ViewActionType.RefreshInitCompleted);


        }

        private void Client_FetchVehicleTrackingMetricsByLoadIdCompleted(object sender, FetchVehicleTrackingMetricsByLoadIdCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // As with the by-unit reply, a null result leaves the current metrics in place.
                VehicleTrackingMetrics metricsResult = CompressionManager.ObjectFromCompressedXml<VehicleTrackingMetrics>(e.Result);
                if (metricsResult != null)
                {
                    Metrics = metricsResult;
                }
            }
            else
            {
                NotifyError(e.Error, "FetchVehicleTrackingMetricsByLoadId");
            }

            OnActionCompleted(ViewActionType.BindCompleted, "Metrics");
            OnActionCompleted(ViewActionType.RefreshInitCompleted);
        }

        private void UpdateNotification()
        {
            // The notification is shown only while the bound list is empty.
            if (this.SourceCollection.Count > 0)
            {
                this.NotificationVisibility = false;

            }
            else
            {
                this.NotificationVisibility = true;
            }
        }

        #endregion
    }
}
