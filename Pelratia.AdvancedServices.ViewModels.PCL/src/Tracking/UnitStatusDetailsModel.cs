/*
 * Backs a detail screen for one tracked vehicle. Initialize builds the bound entry from the
 * locally stored vehicle, latest location and metrics, then asks the service to refresh the
 * location or metrics if either is stale. Replies come back through handlers wired in the
 * constructor, which save the new data locally and swap it into the bound entry. Fetch lets the
 * view force a location refresh. The other members are commands for calling the drivers or the
 * vehicle, events the view uses to show loads or navigate the map, and sizes for a progress bar on
 * UWP.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Vehicles.UI;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class UnitStatusDetailsModel : AdvancedServices.DataClient.ViewModel.EditableModel<VehicleTrackingInfo>
    {
        /// <summary>
        /// The view subscribes to these events and does the navigation itself; the Loads and
        /// MapNavigate commands only raise them.
        /// </summary>
        public event EventHandler ShowLoads;
        public event EventHandler MapNavigate;

        /// <summary>
        /// Starts true, so CompletedManifestsUWP returns 1 until Initialize has filled BoundObject.
        /// </summary>
        bool noItems = true;
        public bool NoItems
        {
            get { return this.noItems; }
            set
            {
                this.noItems = value;
                this.OnPropertyChanged("NoItems");
            }
        }
        
        /// <summary>
        /// These two flags pick which progress bar the view shows.
        /// </summary>
        public bool NormalProgressbar => Device.RuntimePlatform != "UWP";

        public bool UwpProgressbar => Device.RuntimePlatform == Device.UWP;

        #region used to make progress bar proportional to screen size for UWP
        /// <summary>
        /// Full length of the progress bar, chosen by device idiom; CompletedManifestsUWP scales
        /// against it.
        /// </summary>
        public int ProgressGridUWP
        {
            get
            {
                if(Device.Idiom == TargetIdiom.Desktop)//works for laptop and desktop
                {
                    return 950;//90%
                }
                else
                {
                    return 120;//10% of min height=1200
                }
            }
        }

        public int CompletedManifestsUWP
        {
            get
            {
                // Returning 1 instead of 0 keeps a sliver visible, and it avoids dividing by a
                // zero ManifestCount.
                if (NoItems || BoundObject.Metrics.ManifestCount == 0 || BoundObject.Metrics.CompletedManifestsCount == 0)
                {
                    return 1;
                }
                else
                {
                    // Integer division rounds each manifest's share down first. For example, on
                    // desktop with 4 manifests and 3 completed: 950 / 4 = 237, times 3 gives 711.
                    return BoundObject.Metrics.CompletedManifestsCount * (ProgressGridUWP / BoundObject.Metrics.ManifestCount);
                }
            }
        }
        #endregion

        public override void Fetch()
        {
            this.client.FetchUnitLocationAsync(Core.Application.CompanyId, Core.Application.UserId, BoundObject.Vehicle.Id);

            // This is cleared by client_FetchUnitLocationCompleted whether the reply succeeds or
            // fails.
            this.IsRefreshing = true;
        }

        DelegateCommand<object> loads;
        public ICommand Loads
        {
            get
            {
                // Each command is created lazily on first read, and the same instance is returned
                // afterwards.
                if (loads == null)
                {
                    loads = new DelegateCommand<object>(executeLoads);
                }
                return loads;
            }
        }
        private void executeLoads(object arg)
        {
            // With no subscriber nothing happens; the command argument is ignored.
            if (ShowLoads != null)
            {
                ShowLoads(this, new EventArgs());
            }
        }

        DelegateCommand<object> callDriverOne;
        public ICommand CallDriverOne
        {
            get
            {
                if (callDriverOne == null)
                {
                    callDriverOne = new DelegateCommand<object>(executeCallDriverOne);
                }
                return callDriverOne;
            }
        }
        private void executeCallDriverOne(object arg)
        {
            // The driver may be absent. DriverOne and the vehicle are used without a null check.
            WindowManager.MakeCall(this.BoundObject.DriverOne.Telephone);
        }

        DelegateCommand<object> callDriverTwo;
        public ICommand CallDriverTwo
        {
            get
            {
                if (callDriverTwo == null)
                {
                    callDriverTwo = new DelegateCommand<object>(executeCallDriverTwo);
                }
                return callDriverTwo;
            }
        }
        private void executeCallDriverTwo(object arg)
        {
            // Without a second driver the command does nothing.
            if (this.BoundObject.DriverTwo != null)
            {
                WindowManager.MakeCall(this.BoundObject.DriverTwo.Telephone);
            }
        }

        DelegateCommand<object> callVehicle;
        public ICommand CallVehicle
        {
            get
            {
                if (callVehicle == null)
                {
                    callVehicle = new DelegateCommand<object>(executeCallVehicle);
                }
                return callVehicle;
            }
        }
        private void executeCallVehicle(object arg)
        {
            WindowManager.MakeCall(this.BoundObject.Vehicle.Telephone);
        }

        DelegateCommand<object> mapNavigateCommand;
        public ICommand MapNavigateCommand
        {
            get
            {
                if (mapNavigateCommand == null)
                {
                    mapNavigateCommand = new DelegateCommand<object>(executeMapNavigate);
                }
                return mapNavigateCommand;
            }
        }
        private void executeMapNavigate(object arg)
        {
            if (MapNavigate != null)
            {
                MapNavigate(this, new EventArgs());
            }
        }

        public UnitStatusDetailsModel()
        {
            this.client.FetchUnitLocationCompleted += new EventHandler<AdvancedServices.DataClient.ServiceReference.FetchUnitLocationCompletedEventArgs>(client_FetchUnitLocationCompleted);
            // The metrics handler is only reached through the request made in Initialize.
            this.client.FetchVehicleTrackingMetricsCompleted += new EventHandler<AdvancedServices.DataClient.ServiceReference.FetchVehicleTrackingMetricsCompletedEventArgs>(client_FetchVehicleTrackingMetricsCompleted);
        }

        public override void Initialize(long unitId)
        {
            // Every part is read locally first so the screen has data at once; only the stale
            // parts are then refreshed from the service.
            this.BoundObject = new VehicleTrackingInfo()
            {
                Vehicle = Vehicle.Fetch(unitId),
                CurrentLocation = LocationHistory.FetchForUnit(unitId),
                Metrics = VehicleTrackingMetrics.Fetch(unitId)
            };

            if (this.BoundObject.IsCurrentLocationStale)
            {
                this.client.FetchUnitLocationAsync(Core.Application.CompanyId, Core.Application.UserId, this.BoundObject.Vehicle.Id);
            }
            if (this.BoundObject.Metrics.IsStale)
            {
                // This is today's date at midnight. Metrics use ManifestDateOrder.Closest, where
                // the location screen's manifest requests use ClosestToFurthest.
                DateTime today = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                this.client.FetchVehicleTrackingMetricsAsync(Core.Application.CompanyId, Core.Application.UserId, unitId, today, ManifestDateOrder.Closest);
            }

            // This enables the real calculation in CompletedManifestsUWP.
            NoItems = false;
        }

        void client_FetchUnitLocationCompleted(object sender, AdvancedServices.DataClient.ServiceReference.FetchUnitLocationCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LocationHistory result = CompressionManager.ObjectFromCompressedXml<LocationHistory>(e.Result);

                // A null reply leaves the current location in place.
                if (result != null)
                {
                    // Only records whose IsNew is false are stamped with a download time and
                    // saved.
                    if (!result.IsNew)
                    {//Don't update the downloaded timestamp for real time download
                        result.DownloadedTimestamp = DateTime.Now;
                        result.IsNew = true;
                        result.Save();
                    }

                    if (this.BoundObject != null)
                    {
                        this.BoundObject.CurrentLocation = result;
                    }
                }
            }
            else
            {
                this.NotifyError(e.Error, "FetchUnitLocation");
            }
            // Both steps run on success and on failure, so the view always stops its refresh
            // indicator and redraws the map.
            this.IsRefreshing = false;

            this.OnActionCompleted(ViewActionType.Fetch, "Map");
        }

        void client_FetchVehicleTrackingMetricsCompleted(object sender, AdvancedServices.DataClient.ServiceReference.FetchVehicleTrackingMetricsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                VehicleTrackingMetrics result = CompressionManager.ObjectFromCompressedXml<VehicleTrackingMetrics>(e.Result);

                // The new metrics are saved locally, so a later Initialize reads them from
                // storage. Unlike the location reply, this reply changes neither IsRefreshing nor
                // raises a completion action.
                if (this.BoundObject != null && result != null)
                {
                    this.BoundObject.Metrics = result;
                    this.BoundObject.Metrics.Save();
                }
            }
            else
            {
                this.NotifyError(e.Error, "FetchVehicleTrackingMetrics");
            }
        }

    }
}
