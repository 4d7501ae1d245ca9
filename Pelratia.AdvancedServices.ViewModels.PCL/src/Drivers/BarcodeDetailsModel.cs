using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Windows.Input;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// One scanned parcel of BarcodesPage (BarcodeDetailsPage, parameters "Barcode", "ScanMode", "ExistingBarcodes",
    /// "AssetScanningEnabled", "ManualInputEnabled", "DriverManifestCollection", "SelectedManifest"): its notes and
    /// location, the way on to its manifest, documentation and assets, and the request to delete it, which
    /// BarcodesPage carries out once the page has closed with ShouldDeleteBarcode set.
    /// </summary>
    public class BarcodeDetailsModel : BaseView
    {
        private ManifestBarcode barcode;
        public ManifestBarcode Barcode
        {
            get
            {
                return barcode;
            }
            set
            {
                barcode = value;
                OnPropertyChanged(nameof(Barcode));
                OnPropertyChanged(nameof(Location));
            }
        }

        public ScanMode ScanMode { get; set; }

        public List<ManifestBarcode> ExistingBarcodes { get; set; }

        public List<Manifest> DriverManifestCollection { get; set; }

        public Manifest SelectedManifest { get; set; }

        public GeoPoint CurrentPosition { get; set; }

        private bool assetScanningEnabled;
        public bool AssetScanningEnabled
        {
            get { return assetScanningEnabled; }
            set { assetScanningEnabled = value; OnPropertyChanged(nameof(AssetScanningEnabled)); }
        }

        private bool manualInputEnabled;
        public bool ManualInputEnabled
        {
            get { return manualInputEnabled; }
            set { manualInputEnabled = value; OnPropertyChanged(nameof(ManualInputEnabled)); }
        }

        /// <summary>
        /// Set once the driver has confirmed the delete; BarcodesPage deletes the barcode when this page closes.
        /// </summary>
        public bool ShouldDeleteBarcode { get; set; }

        /// <summary>
        /// Where the parcel was put, typed or scanned.
        /// </summary>
        public string Location
        {
            get
            {
                return barcode != null ? barcode.Location : null;
            }
            set
            {
                if (barcode != null)
                {
                    barcode.Location = value;
                    OnPropertyChanged(nameof(Location));
                }
            }
        }

        /// <summary>
        /// Unlocks the fields for typing when they are locked to the scanner.
        /// </summary>
        public ICommand Unlock => new DelegateCommand<object>(o => ManualInputEnabled = true);

        public ICommand DeleteBarcode => new DelegateCommand<object>(o => OnActionCompleted(ViewActionType.RequestConfirmation));

        /// <summary>
        /// "Manifest", "Documentation" or "AssetScanning": the page opens that section.
        /// </summary>
        public ICommand Navigate => new DelegateCommand<object>(o => OnActionCompleted(ViewActionType.Finish, o as string));

        public ICommand Close => new DelegateCommand<object>(o => OnActionCompleted(ViewActionType.Finish, "Close"));

        /// <summary>
        /// A scan made on this page is the parcel's location.
        /// </summary>
        public void ScannerRead(ScanResult result)
        {
            if (result != null && result.Success && !string.IsNullOrEmpty(result.Barcode))
            {
                Location = result.Barcode;
            }
        }

        public void ScannerError(string error)
        {
            OnActionCompleted(ViewActionType.Error, error);
        }
    }
}
