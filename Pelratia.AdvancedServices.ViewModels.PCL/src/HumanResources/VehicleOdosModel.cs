/*
 * Backs a screen for a timesheet activity's vehicle and odometer figures. Once a
 * TimesheetActivityRecord is assigned, its Distance changes are forwarded as DistanceText. The
 * vehicle commands either close the view with a result string or clear the record's vehicle.
 * BuildVehicleCollection and Filter supply the candidate vehicles, and Validate checks the
 * odometer readings against the distance.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    public class VehicleOdosModel : BaseView
    {
        private TimesheetActivityRecord timesheetActivityRecord;
        public TimesheetActivityRecord TimesheetActivityRecord
        {
            get
            {
                return timesheetActivityRecord;
            }
            set
            {
                if (OnPropertyChanging(timesheetActivityRecord, value))
                {
                    timesheetActivityRecord = value;
                    OnPropertyChanged(nameof(TimesheetActivityRecord));
                }

                // The handler is removed and then added, so a record assigned more than once is
                // subscribed only once. This runs even when OnPropertyChanging rejects the value.
                if (timesheetActivityRecord != null)
                {
                    timesheetActivityRecord.PropertyChanged -= TimesheetActivityRecord_PropertyChanged;
                    timesheetActivityRecord.PropertyChanged += TimesheetActivityRecord_PropertyChanged;
                }
            }
        }

        private Pelratia.Common.UI.ListItem selectedVehicleItem;
        public Pelratia.Common.UI.ListItem SelectedVehicleItem
        {
            get
            {
                return selectedVehicleItem;
            }
            set
            {
                if (OnPropertyChanging(selectedVehicleItem, value))
                {
                    selectedVehicleItem = value;
                    OnPropertyChanged(nameof(SelectedVehicleItem));
                }
            }
        }
        /// <summary>
        /// Shows the selected vehicle's registration, or the localized ChangeVehicleNoVehicleLabel
        /// text when there is no record or no vehicle. ResetVehicle and UpdateUI raise its change.
        /// </summary>
        public string VehicleButtonText
        {
            get
            {
                string text;

                if (timesheetActivityRecord != null && timesheetActivityRecord.SelectedVehicle != null)
                {
                    text = timesheetActivityRecord.SelectedVehicle.Registration;
                }
                else
                {
                    text = Application.LanguageManager.GetString("ChangeVehicleNoVehicleLabel");
                }
                return text;

            }
        }

        /// <summary>
        /// Zero or negative distances, and a missing record, all show as 0. For example, a Distance
        /// of -40 gives 0, and 120 gives 120.
        /// </summary>
        public int DistanceText
        {
            get
            {
                if (timesheetActivityRecord != null && timesheetActivityRecord.Distance > 0)
                {
                    return timesheetActivityRecord.Distance;
                }

                return 0;
            }
        }

        ICommand selectVehicle;
        public ICommand SelectVehicle
        {
            get
            {
                if (selectVehicle == null)
                {
                    selectVehicle = new DelegateCommand<object>(executeSelectVehicle);
                }

                return selectVehicle;
            }
        }
        /// <summary>
        /// Closing with "SelectVehicle" hands the choice of vehicle to whatever handles the view's
        /// closing.
        /// </summary>
        private void executeSelectVehicle(object arg)
        {
            OnActionCompleted(ViewActionType.CloseView, "SelectVehicle");
        }

        ICommand resetVehicle;
        public ICommand ResetVehicle
        {
            get
            {
                if (resetVehicle == null)
                {
                    resetVehicle = new DelegateCommand<object>(executeResetVehicle);
                }

                return resetVehicle;
            }
        }

        /// <summary>
        /// Clears the record's vehicle and refreshes the button text. With no record set, the
        /// dereference throws a NullReferenceException, which is logged and leaves the view as it
        /// was.
        /// </summary>
        private void executeResetVehicle(object arg)
        {

            try
            {
                timesheetActivityRecord.SelectedVehicle = null;

                OnPropertyChanged(nameof(VehicleButtonText));
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }


        /// <summary>
        /// Read from company settings on every get, with an empty default, so the note shows only
        /// while that setting is non-empty.
        /// </summary>
        public string AdditionalNoteText
        {
            get
            {
                return ClientDataCache.GetCompanySettingToType("STPExtraVehicleField", string.Empty);
            }
        }

        public bool AdditionalNoteTextVisible
        {
            get
            {
                return !string.IsNullOrEmpty(AdditionalNoteText);
            }
        }

        ICommand close;
        public ICommand Close
        {
            get
            {
                if (close == null)
                {
                    close = new DelegateCommand<object>(executeClose);
                }

                return close;
            }
        }

        private void executeClose(object arg)
        {
            OnActionCompleted(ViewActionType.CloseView, "Close");
        }

        /// <summary>
        /// Raises changes for the vehicle text and, by string name, for HireCarRegistrationVisible,
        /// for callers that change the record's vehicle from outside.
        /// </summary>
        public void UpdateUI()
        {
            OnPropertyChanged(nameof(VehicleButtonText));
            OnPropertyChanged("HireCarRegistrationVisible");
        }

        /// <summary>
        /// Returns a new collection on each call, holding the active vehicles that are neither
        /// fleet nor trailer, in VehiclesInFleetOrder order.
        /// </summary>
        public ObservableCollection<Vehicle> BuildVehicleCollection()
        {
            ObservableCollection<Vehicle> collection = new ObservableCollection<Vehicle>();

            foreach (var vehicle in ClientDataCache.VehiclesInFleetOrder)
            {
                if (!vehicle.IsFleet && !vehicle.IsTrailer && vehicle.Active)
                    collection.Add(vehicle);
            }

            return collection;
        }

        /// <summary>
        /// Views read the distance through DistanceText, so a Distance change is raised again under
        /// that name.
        /// </summary>
        private void TimesheetActivityRecord_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(TimesheetActivityRecord.Distance))
            {
                OnPropertyChanged(nameof(DistanceText));
            }

        }

        /// <summary>
        /// Fails only when both odometer readings are positive and Distance is negative, for
        /// example start 1200, end 1150 and Distance -50. If either reading is 0, or there is no
        /// record, it passes whatever the distance.
        /// </summary>
        public bool Validate()
        {
            if (timesheetActivityRecord != null && timesheetActivityRecord.ODOStart > 0 && timesheetActivityRecord.ODOEnd > 0 && timesheetActivityRecord.Distance < 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Case-insensitive substring match on Registration, made by upper-casing both sides. The
        /// match is lazy, so nothing runs until the result is enumerated, and an empty search
        /// matches every vehicle. For example, "ab1" matches "XAB12".
        /// </summary>
        public IEnumerable<Vehicle> Filter(IEnumerable<Vehicle> collection, string search)
        {
            foreach (Vehicle item in collection)
            {
                if (item.Registration.ToUpper().Contains(search.ToUpper()))
                    yield return item;
            }
        }
    }
}
