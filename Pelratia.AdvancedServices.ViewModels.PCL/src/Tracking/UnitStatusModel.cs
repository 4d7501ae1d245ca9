/*
 * Builds the vehicle tracking list. Reload keeps the existing tracking entries for vehicles in the
 * currently selected vehicle collection. Fetch creates entries for new vehicles from locally
 * stored location and metrics, then queues service requests. Location requests for stale vehicles
 * are sent one at a time, each reply triggering the next, and once that queue is empty the metrics
 * requests for every vehicle follow the same chain. PendingCalls counts every queued request; when
 * the last reply brings it to zero, the filtered collection is rebuilt from the selected status
 * filter and all entries are saved to the local store on a background task. Reload has to run
 * before Fetch, since the vehicle collection is assigned only there.
 */
namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    #region Imports

    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Pelratia.AdvancedServices.Jobs;
    using Pelratia.AdvancedServices.Tracking;
    using Pelratia.AdvancedServices.Tracking.UI;
    using Pelratia.AdvancedServices.Vehicles;
    using Pelratia.AdvancedServices.Vehicles.UI;
    using Pelratia.Base;
    using Pelratia.Base.DataAccess;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.ViewModel;
    using Pelratia.Common.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading.Tasks;

    using Xamarin.Forms;

    using Application = Pelratia.AdvancedServices.Core.Application;

    #endregion

    /// <summary>
    /// The unit status model.
    /// </summary>
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [SuppressMessage("ReSharper", "RedundantIfElseBlock")]
    [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global")]
    public class UnitStatusModel : BaseView
    {
        #region Private Fields

        /// <summary>
        /// The vehicle collection.
        /// </summary>
        private VehicleCollection vehicleCollection;

        /// <summary>
        /// The pending calls.
        /// </summary>
        private int _pendingCalls;

        /// <summary>
        /// The selected filter type.
        /// </summary>
        private TrackingStatusItem selectedFilterType;

        /// <summary>
        /// The vehicle information collection.
        /// </summary>
        private SuspendableObservableCollection<VehicleTrackingInfo> vehicleInformationCollection =
            new SuspendableObservableCollection<VehicleTrackingInfo>();

        /// <summary>
        /// The filtered vehicle information collection.
        /// </summary>
        private SuspendableObservableCollection<VehicleTrackingInfo> filteredVehicleInformationCollection =
            new SuspendableObservableCollection<VehicleTrackingInfo>();

        /// <summary>
        /// The tracking status items.
        /// </summary>
        private SuspendableObservableCollection<TrackingStatusItem> trackingStatusItems =
            new SuspendableObservableCollection<TrackingStatusItem>();

        /// <summary>
        /// The vehicles waiting for a location fetch.
        /// </summary>
        private List<long> vehicleQueue = new List<long>();

        /// <summary>
        /// The vehicles waiting for a metrics fetch.
        /// </summary>
        private List<long> metricQueue = new List<long>();

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the pending calls.
        /// </summary>
        private int PendingCalls
        {
            // A plain counter with no change notification; Fetch adds one per queued request and
            // CalledBack subtracts one per reply.
            get => _pendingCalls;

            set => _pendingCalls = value;
        }

        /// <summary>
        /// The normal progress bar is visible for all platforms except UWP
        /// </summary>
        public bool NormalProgressbar => Device.RuntimePlatform != "UWP";

        /// <summary>
        /// The UWP progress bar is only visible for windows.
        /// </summary>
        public bool UwpProgressbar => Device.RuntimePlatform == "UWP";

        /// <summary>
        /// Gets the vehicle information collection.
        /// </summary>
        public SuspendableObservableCollection<VehicleTrackingInfo> VehicleInformationCollection =>
            this.vehicleInformationCollection;

        /// <summary>
        /// Gets the filtered vehicle information collection.
        /// </summary>
        public SuspendableObservableCollection<VehicleTrackingInfo> FilteredVehicleInformationCollection =>
            this.filteredVehicleInformationCollection;

        /// <summary>
        /// Gets or sets the tracking status items.
        /// </summary>
        public SuspendableObservableCollection<TrackingStatusItem> TrackingStatusItems
        {
            get => this.trackingStatusItems;

            set => this.trackingStatusItems = value;
        }

        /// <summary>
        /// Gets or sets the selected filter type.
        /// </summary>
        public TrackingStatusItem SelectedFilterType
        {
            get => this.selectedFilterType;

            set
            {
                // Setting the filter only raises the change; the filtered collection is rebuilt
                // from it at the end of the next Fetch.
                this.selectedFilterType = value;
                this.OnPropertyChanged("SelectedFilterType");
            }
        }

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The unit status model.
        /// </summary>
        public UnitStatusModel()
        {
            // The status items must exist before anything reads SelectedFilterType, which
            // InitializeTrackingStatus points at the first item.
            this.InitializeTrackingStatus();

            // Both handlers stay attached for the life of the model, and each one both records its
            // reply and sends the next queued request.
            this.client.FetchUnitLocationCompleted += this.client_FetchUnitLocationCompleted;
            this.client.FetchVehicleTrackingMetricsCompleted += this.client_FetchVehicleTrackingMetricsCompleted;
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Initialize 
        /// </summary>
        public void InitializeTrackingStatus()
        {
            // Seven items are added in a fixed order, with "All" first and pre-selected.
            // StatusValue, not Description, is what CalledBack compares to each entry's
            // StatusText, so it must match those texts exactly.
            this.trackingStatusItems.Add(
                new TrackingStatusItem
                    {
                        Description = "All",
                        StatusValue = "All",
                        IsSelected = true,
                        StatusColor = ResourceHelper.TextMainColor
                    });
            this.trackingStatusItems.Add(
                new TrackingStatusItem
                    {
                        Description = "Moving",
                        StatusValue = "Moving",
                        IsSelected = false,
                        StatusColor = ResourceHelper.GetResource<Color>("movingColor")
                    });
            this.trackingStatusItems.Add(
                new TrackingStatusItem
                    {
                        Description = "Stationary",
                        StatusValue = "Stationary",
                        IsSelected = false,
                        StatusColor = ResourceHelper.GetResource<Color>("stationaryColor")
                    });
            this.trackingStatusItems.Add(
                new TrackingStatusItem
                    {
                        Description = "Idling",
                        StatusValue = "Idling",
                        IsSelected = false,
                        StatusColor = ResourceHelper.GetResource<Color>("idlingColor")
                    });
            // Description and StatusValue differ here, as for the next two items, so the filter
            // compares against "No Response" rather than the displayed label.
            this.trackingStatusItems.Add(
                new TrackingStatusItem
                    {
                        Description = "Not Responding",
                        StatusValue = "No Response",
                        IsSelected = false,
                        StatusColor = ResourceHelper.GetResource<Color>("notRespondingColor")
                    });
            this.trackingStatusItems.Add(
                new TrackingStatusItem
                    {
                        Description = "Temperature Alarm",
                        StatusValue = "Temp Alarm",
                        IsSelected = false,
                        StatusColor = ResourceHelper.GetResource<Color>("temperatureAlarmColor")
                    });

            this.trackingStatusItems.Add(
                new TrackingStatusItem
                    {
                        Description = "Poor GPS",
                        StatusValue = "Bad GPS",
                        IsSelected = false,
                        StatusColor = ResourceHelper.GetResource<Color>("badGPSColor")
                    });

            // Assigned to the field directly, so no property change is raised during construction.
            this.selectedFilterType = this.trackingStatusItems[0];
        }

        /// <summary>
        /// Reload from database post sync, etc.
        /// </summary>
        public void Reload()
        {
            this.BuildInitialList();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The build initial list.
        /// </summary>
        private void BuildInitialList()
        {
            // Entries are matched to vehicles by Id. Vehicles no longer selected lose their
            // entries, and newly selected ones get none until Fetch creates them.
            this.vehicleCollection = VehicleCollection.SelectedVehicleCollection();
            List<VehicleTrackingInfo> newInfo = new List<VehicleTrackingInfo>();

            foreach (Vehicle vehicle in this.vehicleCollection)
            {
                // SingleOrDefault expects at most one entry per vehicle Id and throws if there are
                // two.
                VehicleTrackingInfo vehicleInfo = this.VehicleInformationCollection.Where(o => o.Vehicle.Id == vehicle.Id)
                    .SingleOrDefault();

                if (vehicleInfo != null)
                {
                    newInfo.Add(vehicleInfo);
                }
            }

            // The collection is replaced in one step, keeping the order of the vehicle collection
            // rather than the old order.
            this.vehicleInformationCollection.Clear();
            this.vehicleInformationCollection.AddRange(newInfo);

            this.OnRequestRefresh();
        }

        /// <summary>
        /// Fetch the necessary info for the page.
        /// </summary>
        public override void Fetch()
        {
            // Both queues and the filtered list are reset so a repeated Fetch starts from an empty
            // state; the filtered list stays empty until the last reply comes back.
            this.vehicleQueue.Clear();
            this.metricQueue.Clear();

            this.filteredVehicleInformationCollection.Clear();

            foreach (Vehicle vehicle in this.vehicleCollection)
            {
                VehicleTrackingInfo vehicleInfo = this.VehicleInformationCollection.Where(o => o.Vehicle.Id == vehicle.Id)
                    .SingleOrDefault();

                // A vehicle without an entry starts from what is stored locally, so it has a
                // location and metrics to show before any reply arrives.
                if (vehicleInfo == null)
                {
                    vehicleInfo = new VehicleTrackingInfo
                    {
                        Vehicle = vehicle,
                        CurrentLocation = LocationHistory.FetchForUnit(vehicle.Id),
                        Metrics = VehicleTrackingMetrics.Fetch(vehicle.Id)
                    };

                    this.vehicleInformationCollection.Add(vehicleInfo);
                }

                // Only stale locations are requested, but metrics are requested for every vehicle.
                // For example, three vehicles with one stale location give PendingCalls 4: one
                // location request and three metrics requests.
                if (vehicleInfo.IsCurrentLocationStale)
                {
                    this.PendingCalls++;
                    this.vehicleQueue.Add(vehicle.Id);
                }

                this.PendingCalls++;
                this.metricQueue.Add(vehicle.Id);
            }

            // Starting the vehicle queue also starts the metrics queue when no location is stale,
            // so one call sends the first request either way.
            this.ProcessVehicleQueue();
            // PendingCalls is 0 here only when the vehicle collection is empty, because every
            // vehicle queues a metrics request. Then no reply will ever reach CalledBack, so the
            // refresh ends here.
            if (this.PendingCalls == 0)
            {
                this.IsRefreshing = false;
                this.OnActionCompleted(ViewActionType.Reload, "VehicleInformationCollection");
            }
        }

        /// <summary>
        /// The process vehicle queue.
        /// </summary>
        private void ProcessVehicleQueue()
        {
            // Only one location request is in flight at a time; the completion handler calls this
            // again to send the next one.
            if (this.vehicleQueue.Count != 0)
            {
                long vehicleId = this.vehicleQueue.First();
                this.client.FetchUnitLocationAsync(
                    Application.CompanyId,
                    Application.UserId,
                    vehicleId);

                this.vehicleQueue.RemoveAt(0);
                // Returning here keeps metrics requests from starting until the reply to the last
                // location request has arrived.
                return;
            }

            // get some metrics
            this.ProcessMetricQueue();
        }

        /// <summary>
        /// The process metric queue.
        /// </summary>
        private void ProcessMetricQueue()
        {
            if (this.metricQueue.Count != 0)
            {
                long vehicleId = this.metricQueue.First();
                // This is midnight at the start of the current local day; for example, a call at
                // 14:30 passes 00:00 of that same day.
                var todayDateAtMidnight = new DateTime(
                    DateTime.Now.Year,
                    DateTime.Now.Month,
                    DateTime.Now.Day,
                    0,
                    0,
                    0);

                this.client.FetchVehicleTrackingMetricsAsync(
                    Application.CompanyId,
                    Application.UserId,
                    vehicleId,
                    todayDateAtMidnight,
                    ManifestDateOrder.Delivery);

                // The metrics chain continues from the metrics completion handler, which calls
                // this method again after each reply.
                this.metricQueue.RemoveAt(0);
            }
        }

        /// <summary>
        /// The call back.
        /// </summary>
        private void CalledBack()
        {
            // Runs once per reply, whether it succeeded or failed, so the count still reaches 0
            // after errors.
            this.PendingCalls--;

            if (this.PendingCalls == 0)
            {
                this.IsRefreshing = false;
                this.OnPropertyChanged("NoItems");

                // "All" copies every entry; any other filter keeps entries whose StatusText equals
                // the filter's StatusValue.
                if (this.selectedFilterType.StatusValue == "All")
                {
                    this.filteredVehicleInformationCollection.AddRange(this.vehicleInformationCollection);
                }
                else
                {
                    this.filteredVehicleInformationCollection.AddRange(
                        this.vehicleInformationCollection.Where(o => o.StatusText == this.selectedFilterType.StatusValue)
                        .ToList());
                }

                // The Reload completion names the filtered collection, which is the one this
                // method has just filled.
                this.OnActionCompleted(ViewActionType.Reload, "FilteredVehicleInformationCollection");

                // save once everything calls back, in the background
                Task.Factory.StartNew(() =>
                    {
                        // ReSharper disable AccessToModifiedClosure
                        Task.Delay(1000).Wait();

                        // The save runs on a background task after a one-second wait, in one
                        // transaction covering every entry. Any exception rolls the whole batch
                        // back, and Finish runs whether or not it committed.
                        using (TransactionCoordinator coordinator = TransactionCoordinator.NewTransactionCoordinator())
                        {
                            try
                            {
                                coordinator.BeginTransaction();

                                foreach (VehicleTrackingInfo vehicleInfo in this.vehicleInformationCollection)
                                {
                                    // Only locations marked new are written; the location
                                    // completion handler marks each downloaded location new, so
                                    // downloaded locations are written here.
                                    if (vehicleInfo.CurrentLocation.IsNew)
                                    {
                                        vehicleInfo.CurrentLocation.AddToTransaction(coordinator.Transaction);
                                        vehicleInfo.CurrentLocation.Save();
                                        vehicleInfo.CurrentLocation.ClearTransaction();
                                    }

                                    // Metrics are saved for every entry, whether or not a reply
                                    // replaced them.
                                    vehicleInfo.Metrics.AddToTransaction(coordinator.Transaction);
                                    vehicleInfo.Metrics.Save();
                                    vehicleInfo.Metrics.ClearTransaction();
                                }

                                coordinator.Commit();
                            }
                            catch (Exception)
                            {
                                coordinator.Rollback();
                            }
                            finally
                            {
                                coordinator.Finish();
                            }
                        }

                        // ReSharper restore AccessToModifiedClosure
                    });
            }
        }

        /// <summary>
        /// The client_ fetch unit location completed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void client_FetchUnitLocationCompleted(
            object sender,
            DataClient.ServiceReference.FetchUnitLocationCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The reply is compressed XML that is turned back into a LocationHistory.
                LocationHistory history = CompressionManager.ObjectFromCompressedXml<LocationHistory>(e.Result);
                // A downloaded location not already marked new gets a download time and IsNew set,
                // which makes CalledBack's background save write it.
                if (!history.IsNew)
                {
                    history.DownloadedTimestamp = DateTime.Now;
                    
                    // ReSharper disable once PossibleInvalidOperationException
                    history.IsNew = true;
                }

                // The reply is matched to its entry by UnitId; a reply for a vehicle with no entry
                // is dropped.
                VehicleTrackingInfo vehicleInfo = this.vehicleInformationCollection
                    .Where(o => o.Vehicle.Id == history.UnitId)
                    .SingleOrDefault();

                if (vehicleInfo != null)
                {
                    vehicleInfo.CurrentLocation = history;
                }
            }
            else
            {
                // On failure the error is logged, shown as a toast and reported, and the entry
                // keeps its previous location.
                ErrorLogger.WriteLog($"Some crap error: {e.Error}");
                WindowManager.ShowToast(e.Error.ToString(), ToastLength.Long);
                this.NotifyError(e.Error, "FetchUnitLocation");
            }

            // The next request is sent before this reply is counted, so the chain continues even
            // after an error. The count can't reach 0 early, because queued requests are already
            // included in it.
            this.ProcessVehicleQueue();
            this.CalledBack();
        }

        /// <summary>
        /// The client_ fetch metrics completed.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void client_FetchVehicleTrackingMetricsCompleted(
            object sender,
            DataClient.ServiceReference.FetchVehicleTrackingMetricsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                VehicleTrackingMetrics metrics = CompressionManager.ObjectFromCompressedXml<VehicleTrackingMetrics>(e.Result);

                // Skipped if no info matches metrics.UnitId, because SingleOrDefault returns null
                // there.
                VehicleTrackingInfo vehicleInfo = this.vehicleInformationCollection
                    .Where(o => o.Vehicle.Id == metrics.UnitId)
                    .SingleOrDefault();

                if (vehicleInfo != null)
                {
                    vehicleInfo.Metrics = metrics;
                }
            }
            else
            {
                this.NotifyError(e.Error, "FetchVehicleTrackingMetrics");
            }

            // As with locations, the next metrics request goes out and the reply is counted
            // whether or not this one failed; on failure the entry keeps its earlier metrics.
            this.ProcessMetricQueue();
            this.CalledBack();
        }

        /// <summary>
        /// The refresh items loaded.
        /// </summary>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool RefreshItemsLoaded()
        {
            // Any entry counts as loaded, even if the last Fetch failed; only an empty collection
            // defers to the base check.
            if (this.vehicleInformationCollection.Count != 0)
            {
                return true;
            }

            return base.RefreshItemsLoaded();
        }

        #endregion
    }
}
