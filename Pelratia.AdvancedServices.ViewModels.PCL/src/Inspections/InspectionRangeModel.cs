/*
 * Backs the screen where the user picks what to inspect: a vehicle, trailer or driver, depending
 * on WorkflowMode. The picker label, picker text and vehicle options are worked out from
 * WorkflowMode and the selections in InspectionData on every read. RefreshBindings raises change
 * notifications for them so the view re-reads them after either changes. BuildVehicleCollection
 * and BuildTrailerCollection build pick lists from the cached fleet, each headed by a placeholder
 * with Id -1. FilterVehicle and FilterDriver narrow a list by a substring, ignoring case.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Inspections
{
    public class InspectionRangeModel : InspectionBaseModel
    {
        #region Properties

        /// <summary>
        /// Null until SetCurrentDriver succeeds; while null, LoggedInUser is an empty string.
        /// </summary>
        private Driver currentLoggedInDriver;

        public String LoggedInUser
        {
            get
            {
                if(currentLoggedInDriver==null)
                {
                    return "";
                }
                else
                {
                    return String.Format("Currently logged in as user: {0}", currentLoggedInDriver.DriverName);
                }
            }
        }

        /// <summary>
        /// Shows the chosen item's registration or driver name, or a tap prompt while nothing is
        /// chosen. AdditionalTrailer is not matched here, so it falls to the default ellipsis even
        /// though RangePickerLabel shows Trailer for it.
        /// </summary>
        public String RangePickerText
        {
            get
            {
                switch(WorkflowMode)
                {
                    case InspectionWorkflowMode.Vehicle:
                        {
                            if(InspectionData.SelectedVehicle!=null)
                            {
                                return InspectionData.SelectedVehicle.Registration;
                            }
                            else
                            {
                                return "Tap to select vehicle...";
                            }
                        }
                    case InspectionWorkflowMode.Trailer:
                        {
                            if (InspectionData.SelectedTrailer != null)
                            {
                                return InspectionData.SelectedTrailer.Registration;
                            }
                            else
                            {
                                return "Tap to select trailer...";
                            }
                        }
                    case InspectionWorkflowMode.Driver:
                        {
                            if (InspectionData.SelectedDriver != null)
                            {
                                return InspectionData.SelectedDriver.DriverName;
                            }
                            else
                            {
                                return "Tap to select driver...";
                            }
                        }
                    default:
                        {
                            return "...";
                        }
                }
            }
        }

        /// <summary>
        /// AdditionalTrailer and Trailer share the Trailer label; any other unmatched mode gives an
        /// empty label.
        /// </summary>
        public String RangePickerLabel
        {
            get
            {
                switch (WorkflowMode)
                {
                    case InspectionWorkflowMode.Vehicle: return "Vehicle";
                    case InspectionWorkflowMode.AdditionalTrailer:
                    case InspectionWorkflowMode.Trailer: return "Trailer";
                    case InspectionWorkflowMode.Driver: return "Driver";
                    default: return "";
                }
            }
        }

        /// <summary>
        /// True only in Vehicle mode; trailer and driver modes hide the vehicle options.
        /// </summary>
        public Boolean VehicleOptionsVisible
        {
            get
            {
                if (WorkflowMode == InspectionWorkflowMode.Vehicle)
                {
                    return true;
                }
                return false;
            }
        }

        #region Binding Commands

        DelegateCommand<object> next;
        public ICommand Next
        {
            get
            {
                if (this.next == null)
                {
                    this.next = new DelegateCommand<object>(this.executeNext);
                }
                return this.next;
            }
        }

        /// <summary>
        /// Next, Back and Select only raise a NavigateAction with their name; the view decides
        /// where to go.
        /// </summary>
        private void executeNext(object arg)
        {
            OnActionCompleted(ViewActionType.NavigateAction, "Next");
        }

        DelegateCommand<object> back;
        public ICommand Back
        {
            get
            {
                if (this.back == null)
                {
                    this.back = new DelegateCommand<object>(this.executeBack);
                }
                return this.back;
            }
        }

        private void executeBack(object arg)
        {
            OnActionCompleted(ViewActionType.NavigateAction, "Back");
        }

        DelegateCommand<object> select;
        public ICommand Select
        {
            get
            {
                if (this.select == null)
                {
                    this.select = new DelegateCommand<object>(this.executeSelect);
                }
                return this.select;
            }
        }

        private void executeSelect(object arg)
        {
            OnActionCompleted(ViewActionType.NavigateAction, "Select");
        }

        #endregion

        #endregion

        #region Constructors
        public InspectionRangeModel()
        {
        }

        /// <summary>
        /// Bindings are refreshed before the driver is fetched, and InitialisationComplete is
        /// raised last. An exception at any step is logged and skips the remaining steps, including
        /// the completion signal.
        /// </summary>
        public override void Initialize()
        {
            try
            {
                base.Initialize();
                IsRefreshing = false;
                this.RefreshBindings();
                this.SetCurrentDriver();
                OnActionCompleted(ViewActionType.InitialisationComplete);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Fetches the driver whose id is the application's current user id, then notifies
        /// LoggedInUser. If the fetch throws, the error is logged and the previous driver stays in
        /// place.
        /// </summary>
        public void SetCurrentDriver()
        {
            try
            {
                this.currentLoggedInDriver = Driver.Fetch(Pelratia.AdvancedServices.Core.Application.UserId);
                this.OnPropertyChanged("LoggedInUser");
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

        public override string DefaultHintText
        {
            get
            {
                return "Please select the item you wish to inspect then tap next to continue.";
            }
        }

        /// <summary>
        /// Notifies the three properties that are worked out from WorkflowMode and the selections,
        /// then lets the base raise its own.
        /// </summary>
        public override void RefreshBindings()
        {
            this.OnPropertyChanged("VehicleOptionsVisible");
            this.OnPropertyChanged("RangePickerLabel");
            this.OnPropertyChanged("RangePickerText");
            base.RefreshBindings();
        }

        /// <summary>
        /// Index 0 always holds a placeholder with Id -1 and the text Vehicle not listed. It is
        /// added before the cache is read, so the list is never empty even if reading fails. After
        /// it come cached vehicles, in fleet order, that are active, not trailers and have IsFleet
        /// false.
        /// </summary>
        public ObservableCollection<Vehicle> BuildVehicleCollection()
        {
            ObservableCollection<Vehicle> collection = new ObservableCollection<Vehicle>();
            collection.Add(new Vehicle { Id = -1, CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId, Registration = "Vehicle not listed", IsTrailer = false });
            try
            {
                foreach(Vehicle vehicle in ClientDataCache.VehiclesInFleetOrder)
                {
                    if(!vehicle.IsFleet && !vehicle.IsTrailer && vehicle.Active)
                    {
                        collection.Add(vehicle);
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return collection;
        }

        /// <summary>
        /// Same shape as BuildVehicleCollection, keeping active trailers instead. The placeholder
        /// text comes from the language resource TrailerSelectionNotListed and has IsTrailer set.
        /// </summary>
        public ObservableCollection<Vehicle> BuildTrailerCollection()
        {
            ObservableCollection<Vehicle> collection = new ObservableCollection<Vehicle>();
            collection.Add(new Vehicle { Id = -1, CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId, Registration = Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("TrailerSelectionNotListed"), IsTrailer = true });
            try
            {
                foreach (Vehicle vehicle in ClientDataCache.VehiclesInFleetOrder)
                {
                    if (!vehicle.IsFleet && vehicle.IsTrailer && vehicle.Active)
                    {
                        collection.Add(vehicle);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return collection;
        }

        /// <summary>
        /// Yields vehicles whose registration contains search, upper-casing both sides; for example
        /// search ab matches ZAB123. An empty search matches every vehicle. Evaluation is deferred,
        /// so the collection is only read when the result is enumerated.
        /// </summary>
        public IEnumerable<Vehicle> FilterVehicle(IEnumerable<Vehicle> collection, string search)
        {
            foreach (Vehicle vehicle in collection)
            {
                if (vehicle.Registration.ToUpper().Contains(search.ToUpper()))
                {
                    yield return vehicle;
                }
            }
        }

        /// <summary>
        /// Same matching as FilterVehicle, applied to DriverName and deferred until the result is
        /// enumerated.
        /// </summary>
        public IEnumerable<Driver> FilterDriver(IEnumerable<Driver> collection, string search)
        {
            foreach (Driver driver in collection)
            {
                if (driver.DriverName.ToUpper().Contains(search.ToUpper()))
                {
                    yield return driver;
                }
            }
        }
    }
}
