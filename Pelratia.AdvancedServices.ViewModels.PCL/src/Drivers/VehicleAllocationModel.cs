using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The vehicle step of a status change (VehicleAllocationPage): the driver says whether a vehicle is taken and which one, picked
    /// from the stored vehicles (when the driver changes it); on saving, each manifest of the change gets a VehicleAllocation record.
    /// </summary>
    public class VehicleAllocationModel : BaseSaveableModel
    {
        public VehicleAllocationModel() : base(StatusType.VehicleAllocation) { }

        public override string DefaultHintText => Core.Application.LanguageManager.GetString("VehicleAllocationHintText");

        public string AddVehicleHeader => Core.Application.LanguageManager.GetString("VehicleAllocationAddVehicleHeader");

        private bool changeVehicle;
        public bool ChangeVehicle
        {
            get { return changeVehicle; }
            set { changeVehicle = value; OnPropertyChanged(nameof(ChangeVehicle)); }
        }

        private Vehicle selectedVehicle;
        public Vehicle SelectedVehicle
        {
            get
            {
                return selectedVehicle;
            }
            set
            {
                selectedVehicle = value;
                OnPropertyChanged(nameof(SelectedVehicle));
                OnPropertyChanged(nameof(VehicleDescription));
            }
        }


        /// <summary>
        /// The picked vehicle as the view shows it.
        /// </summary>
        public string VehicleDescription
        {
            get
            {
                if (selectedVehicle == null)
                    return Core.Application.LanguageManager.GetString("VehicleAllocationSelectVehicle");

                return string.IsNullOrEmpty(selectedVehicle.Description) ? selectedVehicle.Registration : selectedVehicle.Registration + " - " + selectedVehicle.Description;
            }
        }

        public ICommand ResetVehicle => new DelegateCommand<object>(o => SelectedVehicle = null);

        /// <summary>
        /// Starts with the vehicle the driver has now (DriverSettings). Runs off the UI thread.
        /// </summary>
        public void Reload()
        {
            if (selectedVehicle == null)
                SelectedVehicle = DriverSettings.Current.VehicleBeingDriven;
        }

        public ObservableCollection<Vehicle> BuildVehicleCollection() => ChangeVehicleModel.FetchUnits(false);

        /// <summary>
        /// The vehicles whose registration or fleet holds the search text (any case); all of them for an empty search.
        /// </summary>
        public IEnumerable<Vehicle> Filter(IEnumerable<Vehicle> collection, string search) => ChangeVehicleModel.FilterUnits(collection, search);

        public override bool Validate()
        {
            if (changeVehicle && (selectedVehicle == null || string.IsNullOrWhiteSpace(selectedVehicle.Registration)))
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("VehicleAllocationNoVehicle"), ToastLength.Long);
                return false;
            }

            return true;
        }

        public override void PreSaveAction()
        {
            if (!changeVehicle || selectedVehicle == null)
                return;

            var manifests = statusChangeCollection.Select(o => o.Manifest).Where(o => o != null).ToList();

            AddVehicleAllocation(manifests.Select(manifest => new VehicleAllocation
            {
                LoadId = manifest.LoadReference,
                LoadDate = manifest.LoadDate,
                VehicleId = selectedVehicle.Id,
                VehicleReg = selectedVehicle.Registration,
                ManifestId = manifest.Id,
                StageGuid = manifest.StageId,
                JobGuid = manifest.JobId,
                Username = MasApplication.Current.UserDetails.Username
            }).ToList(), manifests);

            DriverSettings.Current.VehicleBeingDriven = selectedVehicle;
        }
    }
}
