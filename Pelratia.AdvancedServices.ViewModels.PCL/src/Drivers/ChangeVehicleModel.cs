using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The vehicle and trailer the signed-in driver takes (ChangeVehiclePage): picked from the stored vehicles, or the
    /// driver's default unit, and kept as the driver's current units (DriverSettings and the DriverVehicleAudit log).
    /// </summary>
    public class ChangeVehicleModel : BaseView
    {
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
                OnPropertyChanged(nameof(VehicleButtonText));
            }
        }

        private Vehicle selectedTrailer;
        public Vehicle SelectedTrailer
        {
            get
            {
                return selectedTrailer;
            }
            set
            {
                selectedTrailer = value;
                OnPropertyChanged(nameof(SelectedTrailer));
                OnPropertyChanged(nameof(TrailerButtonText));
            }
        }

        public string VehicleButtonText
        {
            get { return selectedVehicle != null ? selectedVehicle.Registration : ""; }
            set { }
        }

        public string TrailerButtonText
        {
            get { return selectedTrailer != null ? selectedTrailer.Registration : ""; }
            set { }
        }

        private bool trailerSelectionVisible;
        /// <summary>
        /// The trailer rows show only when trailers are stored.
        /// </summary>
        public bool TrailerSelectionVisible
        {
            get
            {
                return trailerSelectionVisible;
            }
            set
            {
                trailerSelectionVisible = value;
                OnPropertyChanged(nameof(TrailerSelectionVisible));
            }
        }

        /// <summary>
        /// Reads the driver's current vehicle and trailer (the last audit of each), and whether any trailer is stored.
        /// Runs off the UI thread (ChangeVehiclePage.InitializeCompleted).
        /// </summary>
        public void Reload()
        {
            try
            {
                SelectedVehicle = DriverSettings.Current.VehicleBeingDriven ?? FetchUnit(DriverVehicleAudit.FetchCurrentVehicle());
                SelectedTrailer = DriverSettings.Current.AttachedTrailer ?? FetchUnit(DriverVehicleAudit.FetchCurrentTrailer());
                TrailerSelectionVisible = BuildTrailerCollection().Count > 0;
            }
            catch (Exception ex)
            {
                NotifyError(ex, nameof(Reload));
            }
        }

        private static Vehicle FetchUnit(DriverVehicleAudit audit)
        {
            return audit != null && !audit.IsNew && audit.UnitId > 0 ? Vehicle.Fetch(audit.UnitId) : null;
        }

        public ObservableCollection<Vehicle> BuildVehicleCollection() => FetchUnits(false);

        public ObservableCollection<Vehicle> BuildTrailerCollection() => FetchUnits(true);

        /// <summary>
        /// The stored units that are no fleet: the trailers, or else the vehicles (also for the allocation steps).
        /// </summary>
        internal static ObservableCollection<Vehicle> FetchUnits(bool trailers)
        {
            return new ObservableCollection<Vehicle>(VehicleCollection.Fill(false).Where(o => !o.IsFleet && o.IsTrailer == trailers));
        }

        public IEnumerable<Vehicle> Filter(IEnumerable<Vehicle> collection, string search) => FilterUnits(collection, search);

        /// <summary>
        /// The units whose registration or fleet holds the search text (any case); all of them for an empty search.
        /// </summary>
        internal static IEnumerable<Vehicle> FilterUnits(IEnumerable<Vehicle> collection, string search)
        {
            if (string.IsNullOrWhiteSpace(search))
                return collection;

            return collection.Where(o => (o.Registration ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0
                                      || (o.FleetName ?? "").IndexOf(search, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        public ICommand RefreshVehicles => new DelegateCommand<object>(o => Reload());

        public ICommand ResetVehicle => new DelegateCommand<object>(o => SelectedVehicle = null);

        public ICommand ResetTrailer => new DelegateCommand<object>(o => SelectedTrailer = null);

        /// <summary>
        /// Takes the driver's default unit as the vehicle and keeps it.
        /// </summary>
        public ICommand DriveDefaultVehicle => new DelegateCommand<object>(o =>
        {
            var driver = DriverSettings.Current.Driver;

            if (driver != null && driver.DefaultUnitId > 0)
            {
                SelectedVehicle = Vehicle.Fetch(driver.DefaultUnitId);
                Save();
            }
        });

        public ICommand Done => new DelegateCommand<object>(o => Save());

        /// <summary>
        /// Makes the selected units the driver's current ones: earlier audits are logged out and a new audit is
        /// stored for the vehicle and for the trailer.
        /// </summary>
        public override void Save()
        {
            try
            {
                DriverSettings.Current.VehicleBeingDriven = selectedVehicle;
                DriverSettings.Current.AttachedTrailer = selectedTrailer;

                DriverVehicleAudit.LogoutAllAudits();
                DriverVehicleAudit.DeleteVehicleAudit();
                DriverVehicleAudit.DeleteTrailerAudit();

                foreach (var unit in new[] { selectedVehicle, selectedTrailer }.Where(o => o != null))
                {
                    new DriverVehicleAudit
                    {
                        UnitId = unit.Id,
                        DriverId = DriverSettings.Current.Driver != null ? DriverSettings.Current.Driver.Id : 0,
                        DeviceSerial = DeviceInformation.Fetch(MasApplication.Current.ApplicationIdentifier).SerialNumber ?? "",
                        IsLoggedIn = true,
                        LastLoggedIn = DateTime.UtcNow
                    }.Save();
                }

                OnActionCompleted(ViewActionType.CloseView, "Close");
            }
            catch (Exception ex)
            {
                NotifyError(ex, nameof(Save));
            }
        }
    }
}
