using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Geofencing;
using System.Collections.Generic;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The change-of-delivery-address step of a status change (ChangeDeliveryAddressPage): the driver picks one of the
    /// stored locations and may edit its address lines (the ticked lines are the diary lines); on saving, each manifest
    /// of the change gets an address amendment with that location.
    /// </summary>
    public class ChangeDeliveryAddressModel : BaseSaveableListModel<Location>
    {
        public ChangeDeliveryAddressModel() : base(StatusType.ChangeDeliveryAddress) { }

        public override string DefaultHintText => Core.Application.LanguageManager.GetString("ChangeAddressHintText");

        private Location selectedLocation;
        public Location SelectedLocation
        {
            get
            {
                return selectedLocation;
            }
            set
            {
                selectedLocation = value;
                OnPropertyChanged(nameof(SelectedLocation));
                OnPropertyChanged(nameof(IsEditable));
            }
        }

        /// <summary>
        /// The address lines can be edited once a location is picked.
        /// </summary>
        public bool IsEditable => selectedLocation != null;

        private bool addressLineThreeIsDiaryLine;
        public bool AddressLineThreeIsDiaryLine
        {
            get { return addressLineThreeIsDiaryLine; }
            set { addressLineThreeIsDiaryLine = value; OnPropertyChanged(nameof(AddressLineThreeIsDiaryLine)); }
        }

        private bool addressLineFourIsDiaryLine;
        public bool AddressLineFourIsDiaryLine
        {
            get { return addressLineFourIsDiaryLine; }
            set { addressLineFourIsDiaryLine = value; OnPropertyChanged(nameof(AddressLineFourIsDiaryLine)); }
        }

        private bool addressLineFiveIsDiaryLine;
        public bool AddressLineFiveIsDiaryLine
        {
            get { return addressLineFiveIsDiaryLine; }
            set { addressLineFiveIsDiaryLine = value; OnPropertyChanged(nameof(AddressLineFiveIsDiaryLine)); }
        }

        private bool postCodeIsDiaryLine;
        public bool PostCodeIsDiaryLine
        {
            get { return postCodeIsDiaryLine; }
            set { postCodeIsDiaryLine = value; OnPropertyChanged(nameof(PostCodeIsDiaryLine)); }
        }

        /// <summary>
        /// The stored locations, the ones to pick from.
        /// </summary>
        public void RefreshCollection()
        {
            LoadSourceCollection(LocationCollection.Fill().ToList());
        }

        public override void Fetch()
        {
            RefreshCollection();
        }

        public override void PreSaveAction()
        {
            if (selectedLocation == null)
                return;

            var manifests = StatusChangeCollection.Select(o => o.Manifest).Where(o => o != null).ToList();

            AddAddressAmendment(manifests.Select(manifest => new AddressAmendment
            {
                JobGuid = manifest.JobId,
                StageGuid = manifest.StageId,
                Location = selectedLocation,
                StopType = Traffic.StopType.Delivery
            }).ToList(), manifests);
        }
    }
}
