/*
 * Represents one vehicle's allocation to an app update: update id, unit id, state and
 * registration, plus check and enabled flags. SetUnitState works out the state and both flags from
 * an AppUpdate's FileStates. It picks the highest-priority state among that vehicle's file rows
 * and disables the row for Error, DownloadStarted, Downloaded and Released. The CheckState setter
 * accepts changes only while isEnabled is true. StateLabel combines the registration and the state
 * and is notified again whenever either one changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class AppUpdateVehicleAllocation : CompanyDataObject, ICloneable
    {
        #region Fields

        private long appUpdateId, unitId;
        private AppUpdateVehicleAllocationState state;
        private string vehicleRegistration;

        #endregion

        #region Non DB Items

        /// <summary>
        /// Nullable, so it can also hold null; SetUnitState only ever writes true or false.
        /// </summary>
        private bool? checkState = false;

        public bool? CheckState
        {
            get { return checkState; }
            set
            {
                // While disabled, the new value is ignored, but the notification below still fires
                // so a bound control reads back the unchanged value.
                if (isEnabled)
                {
                    this.checkState = value;
                }
                OnPropertyChanged("CheckState");
            }
        }

        private bool isEnabled = true;

        public bool IsEnabled
        {
            get { return this.isEnabled; }
            set
            {
                if (OnPropertyChanging(this.isEnabled, value))
                {
                    this.isEnabled = value;
                    OnValidateProperty("IsEnabled");
                    OnPropertyChanged("IsEnabled");
                }
            }
        }

        public string StateLabel
        {
            // For registration "AB12" in state Allocated this returns "AB12 (Allocated)", using
            // the enumeration member's name.
            get { return string.Format("{0} ({1})", VehicleRegistration, this.State); }
        }

        public void SetUnitState(AppUpdate source, UI.AppUpdateFleetType fleetType)
        {
            // Collects the state of every file row for this vehicle. Duplicates are kept, because
            // the checks below only test whether a state is present.
            List<AppUpdateVehicleAllocationState> states = source.FileStates.Where(o => o.VehicleRegistration == this.VehicleRegistration).Select(o => o.State).ToList();

            if (fleetType == UI.AppUpdateFleetType.Status)
                this.CheckState = false;

            // No file rows for this vehicle: the unit shows as Unknown, enabled and unchecked.
            if (states == null || states.Count == 0)
            {
                this.state = AppUpdateVehicleAllocationState.Unknown;
                this.IsEnabled = true;
                this.checkState = false;
            }
            else
            {
                // Any file row makes the unit checked and enabled to begin with. The checks below
                // run in priority order and the first state found wins. For example, rows
                // [Allocated, Downloaded, Allocated] give Downloaded and disable the unit, while
                // [Suspended, Allocated] give Suspended and leave it enabled.
                this.checkState = true;
                this.isEnabled = true;

                // Error, DownloadStarted, Downloaded and Released each disable the row, which also
                // stops later changes through the CheckState setter.
                if (states.Contains(AppUpdateVehicleAllocationState.Error))
                {
                    this.state = AppUpdateVehicleAllocationState.Error;
                    this.IsEnabled = false;
                }
                else if (states.Contains(AppUpdateVehicleAllocationState.DownloadStarted))
                {
                    this.state = AppUpdateVehicleAllocationState.DownloadStarted;
                    this.IsEnabled = false;
                }
                else if (states.Contains(AppUpdateVehicleAllocationState.Downloaded))
                {
                    this.state = AppUpdateVehicleAllocationState.Downloaded;
                    this.IsEnabled = false;
                }
                else if (states.Contains(AppUpdateVehicleAllocationState.Released))
                {
                    this.state = AppUpdateVehicleAllocationState.Released;
                    this.IsEnabled = false;
                }
                else if (states.Contains(AppUpdateVehicleAllocationState.Suspended))
                {
                    // Suspended and Allocated leave the row checked and enabled, so CheckState can
                    // still be changed.
                    this.state = AppUpdateVehicleAllocationState.Suspended;
                }
                else if (states.Contains(AppUpdateVehicleAllocationState.Allocated))
                {
                    this.state = AppUpdateVehicleAllocationState.Allocated;
                }
                else
                {
                    // Rows exist, but none holds one of the six states tested above, so the unit
                    // is treated the same as having no rows.
                    this.state = AppUpdateVehicleAllocationState.Unknown;
                    this.IsEnabled = true;
                    this.checkState = false;
                }
            }
            // The backing fields were written directly above, so the state, check flag and
            // combined label are refreshed once here.
            OnPropertyChanged("State");
            OnPropertyChanged("CheckState");
            OnPropertyChanged("StateLabel");
        }

        #endregion

        public long AppUpdateId
        {
            get { return appUpdateId; }
            set
            {
                if (OnPropertyChanging(appUpdateId, value))
                {
                    appUpdateId = value;
                    OnValidateProperty("AppUpdateId");
                    OnPropertyChanged("AppUpdateId");
                }
            }
        }
        public long UnitId
        {
            get { return unitId; }
            set
            {
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }
        public AppUpdateVehicleAllocationState State
        {
            get { return state; }
            set
            {
                if (OnPropertyChanging(state, value))
                {
                    state = value;
                    OnValidateProperty("State");
                    OnPropertyChanged("State");
                    // StateLabel is built from State and VehicleRegistration, so both setters
                    // notify it again.
                    OnPropertyChanged("StateLabel");
                }
            }
        }
        public string VehicleRegistration
        {
            get { return vehicleRegistration; }
            set
            {
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    OnPropertyChanged("VehicleRegistration");
                    OnPropertyChanged("StateLabel");
                }
            }
        }

        /// <summary>
        /// Starts as Unknown and new, with checkState false and isEnabled true from the field
        /// initialisers. Unlike the other PDA objects, this constructor does not call MarkClean.
        /// </summary>
        public AppUpdateVehicleAllocation()
        {
            state = AppUpdateVehicleAllocationState.Unknown;
            IsNew = true;
        }
        /// <summary>
        /// MemberwiseClone makes a shallow copy: value fields are duplicated, and any
        /// reference-type fields are shared with the original.
        /// </summary>
        public object Clone()
        {
            return (AppUpdateVehicleAllocation)this.MemberwiseClone();
        }
    }
}
