/*
 * Tracks a fleet's vehicles together with a three-state selection flag for the fleet: true when
 * every vehicle is checked, false when none is, and null when only some are. Setting CheckState
 * either raises CheckStateChanged for a subscriber or, without one, pushes the value down to each
 * vehicle. RefreshCheckState goes the other way and derives the fleet flag from the vehicles.
 * Clone copies the fleet with fresh vehicle copies and an unchecked state, and the two selection
 * methods read back the ids of checked vehicles.
 */
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pelratia.AdvancedServices.Vehicles.UI
{
    public class FleetWithVehicles : NotifyableBase, ICloneable
    {
        #region Fields
        private string fleetName = "";
        /// <summary>
        /// Nullable because null is the partial state that RefreshCheckState sets when only some
        /// vehicles are checked.
        /// </summary>
        private bool? checkState = false;
        private ObservableCollection<IVehicle> vehicles;
        private long fleetId;
        #endregion

        public long FleetId
        {
            get { return fleetId; }
            set
            {
                fleetId = value;
            }
        }

        #region Properties
        #region Clase Controles UI
        public string FleetName
        {
            get { return fleetName; }
            set { fleetName = value; }
        }

        public event System.EventHandler CheckStateChanged;
        /// <summary>
        /// A subscriber to CheckStateChanged takes over propagation, so SetVehicleState runs only
        /// when nobody is subscribed; PropertyChanged is raised in both cases.
        /// </summary>
        public bool? CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                if (CheckStateChanged != null)
                {
                    CheckStateChanged(this, new System.EventArgs());
                }
                else
                {
                    SetVehicleState();
                }

                OnPropertyChanged("CheckState");

            }
        }
        /// <summary>
        /// Sets the field directly, so CheckStateChanged is not raised, and copies the value to
        /// each vehicle whether or not anyone is subscribed.
        /// </summary>
        public void ChangeCheckState(bool newState)
        {
            checkState = newState;
            foreach (IVehicle thisVehicle in vehicles)
            {
                thisVehicle.CheckState = newState;
            }

            OnPropertyChanged("CheckState");
        }

        /// <summary>
        /// Example: with 3 vehicles and 2 checked the result is null; with all 3 checked it is
        /// true; with none checked, or an empty collection, it stays false.
        /// </summary>
        public void RefreshCheckState()
        {
            checkState = false;
            int checkedVehicles = vehicles.Where(o => o.CheckState == true).Count();
            //Si no esta vacio
            if (checkedVehicles >= 1)
            {
                checkState = null;
                if (checkedVehicles == vehicles.Count)
                {
                    checkState = true;
                }
            }

            OnPropertyChanged("CheckState");
        }

        private void SetVehicleState()
        {
            // A partial (null) state says nothing about individual vehicles, so it is not pushed
            // down.
            if (!checkState.HasValue) return;

            foreach (IVehicle thisVehicle in vehicles)
            {
                thisVehicle.CheckState = checkState;
            }
        }
        #endregion

        public ObservableCollection<IVehicle> Vehicles
        {
            get { return vehicles; }
            set { vehicles = value; }
        }
        #endregion

        public void Vehicle_CheckStateChanged(object sender, System.EventArgs e)
        {
            IVehicle thisVehicle = sender as IVehicle;
            // Recomputes only when the vehicle's state differs from the fleet's, which avoids a
            // redundant PropertyChanged.
            if (CheckState != thisVehicle.CheckState)
            {
                RefreshCheckState();
            }
        }


        public FleetWithVehicles()
        {
            vehicles = new ObservableCollection<IVehicle>();
        }

        public object Clone()
        {
            var objNewObject = new FleetWithVehicles();
            objNewObject.fleetId = fleetId;
            objNewObject.fleetName = fleetName;
            // Assigned through the setter, but the new object has no subscribers and no vehicles
            // yet, so nothing is propagated.
            objNewObject.CheckState = false;
            foreach (IVehicle thisVehicle in vehicles)
            {
                objNewObject.vehicles.Add(Base.CompressionManager.Clone<IVehicle>(thisVehicle));
            }
            return objNewObject;
        }

        public string SelectedVehicleIdsAsString()
        {
            string stringIdsVehicles = "";
            foreach (IVehicle thisVehicle in vehicles)
            {
                if (thisVehicle.CheckState == true)
                {
                    // Each id is followed by a comma, so ids 4 and 9 give "4,9,", and no checked
                    // vehicles give an empty string.
                    stringIdsVehicles += thisVehicle.Id.ToString() + ",";
                }
            }
            return stringIdsVehicles;
        }

        public ObservableCollection<long> SelectVehicleIds()
        {
            ObservableCollection<long> vehicleIds = new ObservableCollection<long>();
            foreach (IVehicle thisVehicle in vehicles)
            {
                if (thisVehicle.CheckState == true)
                {
                    vehicleIds.Add(thisVehicle.Id);
                }
            }
            return vehicleIds;
        }
    }
}
