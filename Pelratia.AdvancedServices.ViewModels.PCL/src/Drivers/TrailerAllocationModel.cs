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
    /// The trailer step of a status change (TrailerAllocationPage): the driver says whether a trailer is taken and which one, picked
    /// from the stored trailers (or one not among them, whose registration is typed); on saving, each manifest of the change gets a TrailerAllocation record.
    /// </summary>
    public class TrailerAllocationModel : BaseSaveableModel
    {
        /// <summary>
        /// The Id of the picker row that stands for a trailer not among the stored ones (its registration is typed).
        /// </summary>
        public const long UnknownUnitId = -1;

        public TrailerAllocationModel() : base(StatusType.TrailerAllocation) { }

        public override string DefaultHintText => Core.Application.LanguageManager.GetString("TrailerAllocationHintText");

        public string AddTrailerHeader => Core.Application.LanguageManager.GetString("TrailerAllocationAddTrailerHeader");

        private bool addTrailer;
        public bool AddTrailer
        {
            get { return addTrailer; }
            set { addTrailer = value; OnPropertyChanged(nameof(AddTrailer)); }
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
                OnPropertyChanged(nameof(TrailerDescription));
            }
        }

        private string trailerRegistration;
        /// <summary>
        /// The registration typed for a trailer that is not among the stored ones.
        /// </summary>
        public string TrailerRegistration
        {
            get { return trailerRegistration; }
            set { trailerRegistration = value; OnPropertyChanged(nameof(TrailerRegistration)); }
        }

        /// <summary>
        /// The picked trailer as the view shows it.
        /// </summary>
        public string TrailerDescription
        {
            get
            {
                if (selectedTrailer == null)
                    return Core.Application.LanguageManager.GetString("TrailerAllocationSelectTrailer");

                return string.IsNullOrEmpty(selectedTrailer.Description) ? selectedTrailer.Registration : selectedTrailer.Registration + " - " + selectedTrailer.Description;
            }
        }

        public ICommand ResetTrailer => new DelegateCommand<object>(o => SelectedTrailer = null);

        /// <summary>
        /// Starts with the trailer the driver has now (DriverSettings). Runs off the UI thread.
        /// </summary>
        public void Reload()
        {
            if (selectedTrailer == null)
                SelectedTrailer = DriverSettings.Current.AttachedTrailer;
        }

        public ObservableCollection<Vehicle> BuildTrailerCollection()
        {
            var units = ChangeVehicleModel.FetchUnits(true);
            units.Add(new Vehicle { Id = UnknownUnitId, Registration = Core.Application.LanguageManager.GetString("TrailerAllocationUnknownTrailer"), IsTrailer = true });
            return units;
        }

        /// <summary>
        /// The trailers whose registration or fleet holds the search text (any case); all of them for an empty search.
        /// </summary>
        public IEnumerable<Vehicle> Filter(IEnumerable<Vehicle> collection, string search) => ChangeVehicleModel.FilterUnits(collection, search);

        public override bool Validate()
        {
            if (addTrailer && (selectedTrailer == null || string.IsNullOrWhiteSpace((selectedTrailer.Id == UnknownUnitId ? trailerRegistration : selectedTrailer.Registration))))
            {
                WindowManager.ShowToast(Core.Application.LanguageManager.GetString("TrailerAllocationNoTrailer"), ToastLength.Long);
                return false;
            }

            return true;
        }

        public override void PreSaveAction()
        {
            if (!addTrailer || selectedTrailer == null)
                return;

            var manifests = statusChangeCollection.Select(o => o.Manifest).Where(o => o != null).ToList();

            AddTrailerAllocation(manifests.Select(manifest => new TrailerAllocation
            {
                LoadId = manifest.LoadReference,
                LoadDate = manifest.LoadDate,
                TrailerTableId = selectedTrailer.Id,
                TrailerId = (selectedTrailer.Id == UnknownUnitId ? trailerRegistration : selectedTrailer.Registration),
                ManifestId = manifest.Id,
                StageGuid = manifest.StageId,
                JobGuid = manifest.JobId,
                Username = MasApplication.Current.UserDetails.Username
            }).ToList(), manifests);

            DriverSettings.Current.AttachedTrailer = selectedTrailer;
        }
    }
}
