using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The barcode step of a status change (BarcodesPage): the parcels of the selected manifest are scanned (or typed)
    /// one by one; each scan is kept in storage against the manifest's stage with its time and place, and all of them
    /// go with the status change (BarcodeCollection). Every scanned parcel needs a location before the step is done.
    /// </summary>
    public class BarcodesModel : BaseSaveableListModel<ManifestBarcode>
    {
        public BarcodesModel() : base(StatusType.Barcodes) { }

        public override string DefaultHintText => Core.Application.LanguageManager.GetString("BarcodesHintText");

        public override bool ProcessBarcodes => true;

        public ScanMode ScanMode { get; set; }

        public bool AssetScanningEnabled { get; set; }

        /// <summary>
        /// True while the page shows a dialog; scans are ignored meanwhile.
        /// </summary>
        public bool DialogActive { get; set; }

        private Manifest selectedManifest;
        public Manifest SelectedManifest
        {
            get
            {
                return selectedManifest;
            }
            set
            {
                selectedManifest = value;
                OnPropertyChanged(nameof(SelectedManifest));
                LoadScans();
            }
        }

        private ManifestBarcode selectedBarcode;
        public ManifestBarcode SelectedBarcode
        {
            get
            {
                return selectedBarcode;
            }
            set
            {
                if (selectedBarcode != null)
                    selectedBarcode.IsSelected = false;

                selectedBarcode = value;

                if (selectedBarcode != null)
                    selectedBarcode.IsSelected = true;

                OnPropertyChanged(nameof(SelectedBarcode));
            }
        }

        /// <summary>
        /// The manifest selector shows when the status change covers more than one manifest.
        /// </summary>
        public bool ManifestSelectorRequired => DriverManifestCollection != null && DriverManifestCollection.Count > 1;

        private string manualInput;
        public string ManualInput
        {
            get { return manualInput; }
            set { manualInput = value; OnPropertyChanged(nameof(ManualInput)); }
        }

        private bool manualInputEnabled;
        public bool ManualInputEnabled
        {
            get { return manualInputEnabled; }
            set { manualInputEnabled = value; OnPropertyChanged(nameof(ManualInputEnabled)); }
        }

        private bool manualInputVisible;
        public bool ManualInputVisible
        {
            get
            {
                return manualInputVisible;
            }
            set
            {
                manualInputVisible = value;
                OnPropertyChanged(nameof(ManualInputVisible));
                OnPropertyChanged(nameof(HideManualInputUI));
            }
        }

        public bool HideManualInputUI => !manualInputVisible;

        private string activityMessage;
        /// <summary>
        /// What the last scan did.
        /// </summary>
        public string ActivityMessage
        {
            get { return activityMessage; }
            set { activityMessage = value; OnPropertyChanged(nameof(ActivityMessage)); }
        }

        private Color activityMessageColor;
        public Color ActivityMessageColor
        {
            get { return activityMessageColor; }
            set { activityMessageColor = value; OnPropertyChanged(nameof(ActivityMessageColor)); }
        }

        public override void Initialize()
        {
            base.Initialize();

            if (selectedManifest == null && DriverManifestCollection != null)
                SelectedManifest = DriverManifestCollection.FirstOrDefault();

            OnPropertyChanged(nameof(ManifestSelectorRequired));
        }

        /// <summary>
        /// The parcels scanned so far for the selected manifest; the scans of every manifest of the change make up
        /// BarcodeCollection.
        /// </summary>
        private void LoadScans()
        {
            LoadSourceCollection(selectedManifest != null ? ManifestBarcodeCollection.FillFromStorage(selectedManifest.StageId).ToList() : new List<ManifestBarcode>());

            BarcodeCollection = (DriverManifestCollection ?? new List<Manifest>())
                .SelectMany(o => ManifestBarcodeCollection.FillFromStorage(o.StageId))
                .ToList();

            OnActionCompleted(ViewActionType.UpdateValues, "SourceCollection");
        }

        public ICommand MoveNextManifest => new DelegateCommand<object>(o => MoveManifest(1));

        public ICommand MovePreviousManifest => new DelegateCommand<object>(o => MoveManifest(-1));

        private void MoveManifest(int step)
        {
            if (DriverManifestCollection == null || DriverManifestCollection.Count == 0)
                return;

            var index = DriverManifestCollection.IndexOf(selectedManifest) + step;
            SelectedManifest = DriverManifestCollection[Math.Max(0, Math.Min(index, DriverManifestCollection.Count - 1))];
        }

        public ICommand ToggleManualInputVisibility => new DelegateCommand<object>(o => ManualInputVisible = !manualInputVisible);

        public ICommand Unlock => new DelegateCommand<object>(o => ManualInputEnabled = true);

        /// <summary>
        /// The typed barcode goes the way of a scan.
        /// </summary>
        public ICommand Add => new DelegateCommand<object>(o =>
        {
            if (!string.IsNullOrWhiteSpace(manualInput))
                ScannerRead(new ScanResult { Barcode = manualInput.Trim(), Format = BarcodeFormat.UNKNOWN, Timestamp = DateTime.UtcNow, Success = true });

            ManualInput = "";
        });

        /// <summary>
        /// The page opens the tapped parcel.
        /// </summary>
        public ICommand SelectBarcode => new DelegateCommand<object>(o =>
        {
            SelectedBarcode = o as ManifestBarcode;
            if (selectedBarcode != null)
                OnActionCompleted(ViewActionType.Input, "BarcodeDetails");
        });

        /// <summary>
        /// A parcel scanned before is selected again; a new one is stored against the selected manifest.
        /// </summary>
        public void ScannerRead(ScanResult result)
        {
            if (DialogActive || result == null || !result.Success || string.IsNullOrEmpty(result.Barcode) || selectedManifest == null)
                return;

            var existing = SourceCollection.FirstOrDefault(o => o.Barcode == result.Barcode);

            if (existing != null)
            {
                SelectedBarcode = existing;
                ActivityMessage = string.Format(Core.Application.LanguageManager.GetString("BarcodesAlreadyScanned"), result.Barcode);
                ActivityMessageColor = Color.Orange;
            }
            else
            {
                var barcode = new ManifestBarcode
                {
                    Manifest = selectedManifest,
                    JobId = selectedManifest.JobId,
                    StageId = selectedManifest.StageId,
                    BarcodeId = Guid.NewGuid().ToString(),
                    Barcode = result.Barcode,
                    StatusFlag = ScanMode.ToString(),
                    UtcScanDateTime = DateTime.UtcNow,
                    ScanLocation = CurrentPosition,
                    ScanLocationDateTime = DateTime.UtcNow
                };

                barcode.SaveToStorage();
                SourceCollection.Add(barcode);
                BarcodeCollection.Add(barcode);
                SelectedBarcode = barcode;

                ActivityMessage = string.Format(Core.Application.LanguageManager.GetString("BarcodesScanned"), result.Barcode);
                ActivityMessageColor = Color.Green;
            }

            OnActionCompleted(ViewActionType.UpdateValues, "ScrollTo");
        }

        public void ScannerError(string error)
        {
            OnActionCompleted(ViewActionType.Toast, error);
        }

        public void DeselectBarcode()
        {
            SelectedBarcode = null;
        }

        /// <summary>
        /// Removes the selected parcel from the scans and from storage.
        /// </summary>
        public void DeleteBarcode()
        {
            if (selectedBarcode == null)
                return;

            var barcode = selectedBarcode;
            SelectedBarcode = null;

            SourceCollection.Remove(barcode);
            BarcodeCollection.Remove(barcode);
            barcode.DeleteFromStorage();
        }

        /// <summary>
        /// Every scanned parcel must be valid (a value, a location other than itself, a stage).
        /// </summary>
        public override bool Validate()
        {
            foreach (var barcode in BarcodeCollection ?? new List<ManifestBarcode>())
            {
                var validity = barcode.CheckValidity();
                if (!validity.Valid)
                {
                    WindowManager.ShowToast(validity.ErrorMessage, ToastLength.Long);
                    return false;
                }
            }

            return true;
        }
    }
}
