/*
 * Backs a three-state fleet checkbox over its vehicle allocations: CheckState is true when every
 * vehicle is checked, null when only some are, and false when none are. Changes flow down to the
 * vehicles through the CheckState setter or ChangeCheckState, and back up through
 * RefreshCheckState and RefreshExpandedState, which recount the checked vehicles. The selection
 * can be read back as a list of ids or as a string of ids, each followed by a comma.
 */
using System;
using System.Linq;
using Pelratia.Base.ObjectModel;
using System.Collections.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.PDA.UI {
    public class FleetWithVehicleAllocations : NotifyableBase {
        private long fleetId;
        public long FleetId {
            get { return fleetId; }
            set { fleetId = value; }
        }

        private string fleetName = "";
        public string FleetName {
            get { return fleetName; }
            set { fleetName = value; }
        }

        private bool? checkState = false;
        public bool? CheckState {
            get { return checkState; }
            set {
                checkState = value;
                // Pushes the value to the vehicles before notifying. Setting false leaves the
                // vehicles unchanged, while true or null is copied to each vehicle.
                SetVehicleState();
                OnPropertyChanged("CheckState");
            }
        }

        private bool isExpanded = false;
        public bool IsExpanded {
            get { return isExpanded; }
            set {
                this.isExpanded = value;
                OnPropertyChanged("IsExpanded");
            }
        }

        private AppUpdateFleetType fleetType;
        public AppUpdateFleetType FleetType {
            get { return fleetType; }
            set {
                fleetType = value;
                OnPropertyChanged("FleetType");
            }
        }

        /// <summary>
        /// Unlike the setter, this also clears every vehicle when newState is false.
        /// </summary>
        public void ChangeCheckState(bool newState) {
            this.checkState = newState;
            foreach (AppUpdateVehicleAllocation vehicle in vehicles) {
                vehicle.CheckState = newState;
            }
            OnPropertyChanged("CheckState");
        }

        public void RefreshCheckState() {
            this.checkState = false;
            // Example with 3 vehicles: 0 checked gives false, 2 give null and 3 give true. An
            // empty list counts 0 and gives false.
            int selected = vehicles.Where(o => o.CheckState == true).Count();
            if (selected >= 1) {
                this.checkState = null;
                if (selected == vehicles.Count) {
                    this.checkState = true;
                }

            }
            OnPropertyChanged("CheckState");
        }

        public void RefreshExpandedState() {
            // Goes through the property, so listeners can see IsExpanded turn false and then true
            // within one call.
            this.IsExpanded = false;
            int selected = vehicles.Where(o => o.CheckState == true).Count();
            if (selected >= 1) {
                this.IsExpanded = true;
            }
        }

        private void SetVehicleState() {
            if (checkState == false) {
                return;
            }
            foreach(AppUpdateVehicleAllocation vehicle in vehicles) {
                vehicle.CheckState = checkState;
            }
        }

        private ObservableCollection<AppUpdateVehicleAllocation> vehicles = new ObservableCollection<AppUpdateVehicleAllocation>();
        public ObservableCollection<AppUpdateVehicleAllocation> Vehicles {
            get { return vehicles; }
            set { vehicles = value; }
        }

        public FleetWithVehicleAllocations Clone() {
            // CheckState = false runs the setter while the new vehicle list is still empty.
            // FleetType and IsExpanded are not carried over.
            FleetWithVehicleAllocations fleetWithVehicleAllocations = new FleetWithVehicleAllocations() { fleetId = this.fleetId, fleetName = this.fleetName, CheckState = false };
            foreach (AppUpdateVehicleAllocation vehicle in vehicles) {
                // Each vehicle is passed through CompressionManager.Clone, and the result is added
                // to the new fleet's list.
                fleetWithVehicleAllocations.vehicles.Add(Pelratia.Base.CompressionManager.Clone<AppUpdateVehicleAllocation>(vehicle));
            }
            return fleetWithVehicleAllocations;
        }

        public string SelectedVehicleIdsAsString() {
            string result = "";
            foreach (AppUpdateVehicleAllocation vehicle in vehicles) {
                if(vehicle.CheckState == true) {
                    // Every id gets a comma after it, including the last: checked ids 4 and 9 give
                    // "4,9,", and no checked vehicles give "".
                    result += vehicle.Id.ToString() + ",";
                }
            }
            return result;
        }

        public ObservableCollection<long> SelectVehicleIds() {
            ObservableCollection<long> results = new ObservableCollection<long>();
            foreach (AppUpdateVehicleAllocation vehicle in vehicles) {
                if (vehicle.CheckState == true) {
                    results.Add(vehicle.Id);
                }
            }
            return results;
        }
    }
}
