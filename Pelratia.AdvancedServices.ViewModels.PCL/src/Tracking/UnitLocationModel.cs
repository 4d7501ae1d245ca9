/*
 * Builds a unit-location screen's vehicle list and keeps a list of tracking entries in step with
 * which vehicles are checked. Vehicles are read from local storage and interleaved with fleet
 * header rows. When nothing is stored, the list is fetched from the service, saved locally, then
 * re-read. In current-location mode every checked vehicle gets an entry with its latest location
 * and today's manifests. In history mode only one vehicle may be checked, and the entry list holds
 * that vehicle's sensor items for the selected day.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Tracking.UI;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Vehicles.UI;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
   public class UnitLocationModel : AdvancedServices.DataClient.ViewModel.BaseView
    {
        /// <summary>
        /// Holds fleet header rows mixed with real vehicles, so indexes passed to
        /// ToggleUnitSelection count the headers too.
        /// </summary>
        VehicleCollection vehicleCollection = new VehicleCollection();
        /// <summary>
        /// The view draws these entries; in history mode it holds at most one.
        /// </summary>
        SuspendableObservableCollection<VehicleTrackingInfo> vehicleInformationCollection = new SuspendableObservableCollection<VehicleTrackingInfo>();
        VehicleTrackingInfo selectedVehicle;
        UnitLocationDisplayOptions unitLocationOptions;

        public VehicleCollection VehicleCollection
        {
            get { return this.vehicleCollection; }
        }

        public SuspendableObservableCollection<VehicleTrackingInfo> VehicleInformationCollection
        {
            get { return this.vehicleInformationCollection; }
        }

        public VehicleTrackingInfo SelectedVehicle
        {
            get { return this.selectedVehicle; }
            set { this.selectedVehicle = value; }
        }

        public UnitLocationDisplayOptions UnitLocationOptions
        { get { return this.unitLocationOptions; } }

        /// <summary>
        /// Display options are read once here, so later Initialize calls use the same mode, date
        /// and archive setting. Handlers are attached once per instance, and every service reply
        /// below arrives through them.
        /// </summary>
        public UnitLocationModel()
        {
            this.unitLocationOptions = UnitLocationDisplayOptions.Fetch();

            this.client.FetchVehicleCollectionCompleted += new EventHandler<AdvancedServices.DataClient.ServiceReference.FetchVehicleCollectionCompletedEventArgs>(client_FetchVehicleCollectionCompleted);
            this.client.FetchUnitLocationCompleted += new EventHandler<AdvancedServices.DataClient.ServiceReference.FetchUnitLocationCompletedEventArgs>(client_FetchUnitLocationCompleted);
            this.client.FetchLocationHistorySensorItemCollectionCompleted += new EventHandler<AdvancedServices.DataClient.ServiceReference.FetchLocationHistorySensorItemCollectionCompletedEventArgs>(client_FetchLocationHistorySensorItemCollectionCompleted);
            this.client.FetchManifestsForVehicleCompleted += new EventHandler<AdvancedServices.DataClient.ServiceReference.FetchManifestsForVehicleCompletedEventArgs>(client_FetchManifestsForVehicleCompleted);
        }

        public override void Initialize()
        {
            // Both lists are cleared first so a repeated Initialize does not duplicate rows or
            // leave entries for vehicles no longer listed.
            this.vehicleCollection.Clear();
            this.vehicleInformationCollection.Clear();
            this.vehicleCollection.AddRange(this.GroupVehiclesInFleetOrder(VehicleCollection.Fill(this.UnitLocationOptions.ShowArchivedFleet)));

            // A header row is only ever added in front of a real vehicle, so a count of zero means
            // no vehicles are stored locally.
            if (this.vehicleCollection.Count == 0)
            {//Nothing saved locally in vehicle list, so fetch from server.
                this.client.FetchVehicleCollectionAsync(Core.Application.CompanyId, 0, Core.Application.UserId);
            }
            else
            {
                // The list is announced before any locations are requested, so the view has its
                // rows before entries start arriving.
                this.OnActionCompleted(ViewActionType.Refresh, "VehicleCollection");

                foreach (Vehicle vehicle in this.vehicleCollection)
                {
                    // Header rows are built in memory, get no handlers and are never refreshed.
                    if (!vehicle.IsFleet)
                    {
                        vehicle.CheckStateChanged += new EventHandler(vehicle_CheckStateChanged);
                        vehicle.LocationHistoryCheckStateChanged += new EventHandler(vehicle_LocationHistoryCheckStateChanged);

                        // The mode decides which flag counts: CheckState for current location,
                        // LocationHistoryCheckState for the history trail.
                        if (this.UnitLocationOptions.DisplayCurrentLocation)
                        {//Refresh most recent location
                            if (vehicle.CheckState == true)
                            {
                                RefreshLocation(vehicle);
                            }
                        }
                        else if (vehicle.LocationHistoryCheckState)
                        {//Show a milk run
                            this.UpdateUnitSnailTrail(vehicle);
                        }
                    }
                }
            }
        }

        /// <param name="index">Index of vehicle in the VehicleCollection</param>
        public void ToggleUnitSelection(int index)
        {
            // In current-location mode, flipping CheckState on a real vehicle raises
            // CheckStateChanged, and vehicle_CheckStateChanged adds or removes its entry. A header
            // row is flipped but has no handler and is not saved.
            if (this.UnitLocationOptions.DisplayCurrentLocation)
            {//Switch the units check state once, view will react to changes and add/remove vehicles
                this.vehicleCollection[index].CheckState = !this.vehicleCollection[index].CheckState;

                if (!this.vehicleCollection[index].IsFleet)
                {//Save immediately because changes no on needs to be sent back to the service
                    this.vehicleCollection[index].Save();
                }
            }
            else
            {//Uncheck other vehicles, make sure only the selected one is checked
                // The new state is the inverse of the current one, captured before the loop below
                // resets every vehicle. For example, clicking the vehicle that is already checked
                // gives isChecked false, so afterwards no vehicle is checked.
                bool isChecked = false;
                if (!this.vehicleCollection[index].LocationHistoryCheckState)
                {
                    isChecked = true;
                }
                foreach (Vehicle vehicle in this.vehicleCollection)
                {
                    // If this raises LocationHistoryCheckStateChanged, UpdateUnitSnailTrail clears
                    // the entries. The assignment after the loop then requests history only for
                    // the selected vehicle.
                    vehicle.LocationHistoryCheckState = false;
                    if (!vehicle.IsFleet)
                    {
                        vehicle.Save();
                    }
                }
                this.vehicleCollection[index].LocationHistoryCheckState = isChecked;
                if (!this.vehicleCollection[index].IsFleet)
                {//Save because no one needs to  be notified, it will only be used locally
                    this.vehicleCollection[index].Save();
                }
            }
        }

        private void vehicle_CheckStateChanged(object sender, EventArgs e)
        {
            // Only real vehicles have this handler attached, so sender is a Vehicle here.
            Vehicle vehicle = sender as Vehicle;

            if (vehicle.CheckState == true)
            {//Selected - start to track
                this.RefreshLocation(vehicle);
            }
            else
            {//Deselected - remove unit from the tracking list
                // SingleOrDefault expects at most one entry per vehicle Id, and yields null when
                // no entry exists yet, for example while a stale location reply is still pending.
                this.VehicleInformationCollection.Remove(this.VehicleInformationCollection.Where(o => o.Vehicle.Id == vehicle.Id).SingleOrDefault());
            }
        }

        private void vehicle_LocationHistoryCheckStateChanged(object sender, EventArgs e)
        {
            UpdateUnitSnailTrail(sender as Vehicle);
        }

        /// <summary>
        /// Inserts a header row whenever a unit's group name differs from the previous unit's, so
        /// the input must already be sorted by fleet. Groups A, A, B give [A header, v1, v2, B
        /// header, v3]; unsorted input A, B, A would give three headers.
        /// </summary>
        private List<Vehicle> GroupVehiclesInFleetOrder(IEnumerable<Vehicle> vehicleCollection)
        {
            List<Vehicle> outputCollection = new List<Vehicle>();

            string fleetName = "";
            foreach (Vehicle unit in vehicleCollection)
            {
                if (unit.FleetGroup.GroupName != fleetName)
                {//Changed fleet group, show the key, but make it not selectable
                    // The header reuses the fleet group's Id as a vehicle Id, which is why the Id
                    // lookups in the reply handlers filter out IsFleet rows.
                    Vehicle fleetKey = new Vehicle { Id = unit.FleetGroup.Id, Registration = unit.FleetGroup.GroupName, IsFleet = true };
                    outputCollection.Add(fleetKey);
                }

                fleetName = unit.FleetGroup.GroupName;
                outputCollection.Add(unit);
            }

            return outputCollection;
        }

        private void UpdateUnitSnailTrail(Vehicle vehicle)
        {
            // Entries are cleared even when the vehicle was just unchecked, so unchecking leaves
            // the view empty.
            this.vehicleInformationCollection.Clear();

            if (vehicle != null && vehicle.LocationHistoryCheckState)
            {
                DateTime periodStart = this.UnitLocationOptions.SelectedDate.Date;
                // The period covers the whole selected day: a SelectedDate of 10:30 gives 00:00:00
                // to 23:59:59 of that day.
                DateTime periodEnd = this.UnitLocationOptions.SelectedDate.Date.AddDays(1).AddSeconds(-1);

                this.client.FetchLocationHistorySensorItemCollectionAsync(Core.Application.CompanyId, Core.Application.UserId, vehicle.Id, periodStart, periodEnd);
            }
        }

        private void RefreshLocation(Vehicle vehicle)
        {//Fetch the most recent stored item and request an update if its stale

            VehicleTrackingInfo vehicleStatus = new VehicleTrackingInfo()
            {
                Vehicle = vehicle,
                CurrentLocation = LocationHistory.FetchForUnit(vehicle.Id)
            };

            // A fresh location is shown at once. A stale one adds no entry here;
            // client_FetchUnitLocationCompleted adds it when the reply arrives.
            if (!vehicleStatus.IsCurrentLocationStale)
            {
                this.VehicleInformationCollection.Add(vehicleStatus);
                // The manifest list is emptied so the reply to the request below fills it with
                // only today's manifests.
                vehicleStatus.ManifestCollection.Clear();

                // The reply carries no entry reference; client_FetchManifestsForVehicleCompleted
                // matches it back by vehicle registration.
                this.client.FetchManifestsForVehicleAsync(Core.Application.CompanyId, Core.Application.UserId, vehicle.Id, DateTime.Now.Date, ManifestDateOrder.ClosestToFurthest);
            }
            else
            {//Request a new update from the service, when it replies the screen will update
                this.client.FetchUnitLocationAsync(Core.Application.CompanyId, Core.Application.UserId, vehicle.Id);
            }
        }

        /// <summary>
        /// Downloaded vehicles are not listed directly. Each one is saved locally, and the list is
        /// rebuilt with Fill, so ordering, headers and the archived filter match Initialize.
        /// </summary>
        private void client_FetchVehicleCollectionCompleted(object sender, AdvancedServices.DataClient.ServiceReference.FetchVehicleCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The property now returns a new collection object, so the view must re-read it
                // after the Refresh notification raised at the end.
                this.vehicleCollection = new VehicleCollection();
                foreach (Vehicle vehicle in CompressionManager.ObjectCollectionFromCompressedXml<VehicleCollection>(e.Result))
                {
                    vehicle.IsNew = true;
                    vehicle.Save();
                }

                this.vehicleCollection.AddRange(this.GroupVehiclesInFleetOrder(VehicleCollection.Fill(this.UnitLocationOptions.ShowArchivedFleet)));

                foreach (Vehicle vehicle in this.vehicleCollection)
                {
                    if (!vehicle.IsFleet)
                    {
                        vehicle.CheckStateChanged += new EventHandler(vehicle_CheckStateChanged);
                        vehicle.LocationHistoryCheckStateChanged += new EventHandler(vehicle_LocationHistoryCheckStateChanged);

                        // Only CheckState is consulted here, whatever the display mode.
                        if (vehicle.CheckState == true)
                        {//Get the most recent location
                            this.RefreshLocation(vehicle);
                        }
                    }
                }

                this.OnActionCompleted(ViewActionType.Refresh, "VehicleCollection");
            }
            else
            {
                this.NotifyError(e.Error, "FetchVehicleCollection");
            }

        }

        void client_FetchUnitLocationCompleted(object sender, AdvancedServices.DataClient.ServiceReference.FetchUnitLocationCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                LocationHistory locationHistory = CompressionManager.ObjectFromCompressedXml<LocationHistory>(e.Result);
                // Only records whose IsNew is false are stamped with a download time and saved
                // locally.
                if (!locationHistory.IsNew)
                {//Don't update the downloaded timestamp for real time download
                    locationHistory.DownloadedTimestamp = DateTime.Now;
                    locationHistory.IsNew = true;
                    locationHistory.Save();
                }

                VehicleTrackingInfo vehicleStatus = new VehicleTrackingInfo()
                {
                    Vehicle = this.VehicleCollection.Where(o => !o.IsFleet && o.Id == locationHistory.UnitId).SingleOrDefault(),
                    CurrentLocation = locationHistory
                };
                this.VehicleInformationCollection.Add(vehicleStatus);

                // Manifests are requested for the reported unit, as RefreshLocation does for a
                // fresh location.
                this.client.FetchManifestsForVehicleAsync(Core.Application.CompanyId, Core.Application.UserId, locationHistory.UnitId, DateTime.Now.Date, ManifestDateOrder.ClosestToFurthest);
            }
            else
            {
                this.NotifyError(e.Error, "FetchUnitLocation");
            }
        }

        void client_FetchLocationHistorySensorItemCollectionCompleted(object sender, AdvancedServices.DataClient.ServiceReference.FetchLocationHistorySensorItemCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // All items are taken to belong to one unit, identified from the first item's
                // UnitId.
                BaseObjectCollection<LocationHistorySensorItem> items = CompressionManager.ObjectCollectionFromCompressedXml<LocationHistorySensorItemCollection>(e.Result);
                if (items.Count > 0)
                {
                    VehicleTrackingInfo vehicleStatus = new VehicleTrackingInfo()
                    {
                        Vehicle = this.VehicleCollection.Where(o => !o.IsFleet && o.Id == items[0].UnitId).SingleOrDefault(),
                    };
                    vehicleStatus.LocationHistorySensorItemCollection.AddRange(items);

                    // A reply for a vehicle unchecked while the request was pending is dropped.
                    // Clearing first keeps a single vehicle's trail on screen.
                    if (vehicleStatus.Vehicle != null && vehicleStatus.Vehicle.LocationHistoryCheckState)
                    {
                        this.VehicleInformationCollection.Clear();
                        this.VehicleInformationCollection.Add(vehicleStatus);
                    }
                }
            }
            else
            {
                this.NotifyError(e.Error, "FetchLocationHistorySensorItemCollection");
            }
        }

        void client_FetchManifestsForVehicleCompleted(object sender, AdvancedServices.DataClient.ServiceReference.FetchManifestsForVehicleCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                BaseObjectCollection<Manifest> result = CompressionManager.ObjectCollectionFromCompressedXml<ManifestCollection>(e.Result);

                if (result.Count > 0)
                {
                    // Manifests carry no vehicle Id, so the entry is found by the first manifest's
                    // registration. A reply with no manifests, or one with no matching entry, is
                    // discarded.
                    VehicleTrackingInfo vehicleTrackingInfo = this.VehicleInformationCollection.Where(o => o.Vehicle.Registration == result[0].VehicleRegistration).SingleOrDefault();
                    if (vehicleTrackingInfo != null)
                    {
                        // This appends rather than replaces, which relies on the entry's list
                        // having been emptied when the request was made.
                        vehicleTrackingInfo.ManifestCollection.AddRange(result);
                    }
                }
            }
            else
            {
                this.NotifyError(e.Error, "FetchManifestsForVehicle");
            }
        }

    }
}
