/*
 * Shows the parcel barcodes of the driver's manifests along with the asset lines of the selected
 * barcode and their totals. A scan that matches a parcel barcode selects it, refreshes its line
 * counts from the manifest with the same JobId, and then runs Initialise. Initialise inserts any
 * manifest goods line that is missing and ensures the catch-all line exists. The totals are
 * computed each time they are read, and UpdateCounts re-announces them after the selection or the
 * lines change. Choosing a line sets SelectedAsset and asks the view to open the scanning screen.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class AssetsDetailsModel : BaseView
    {
        #region Members

        /// <summary>
        /// Initialise and ScannerRead match barcodes to these manifests by JobId; the list starts
        /// empty, so nothing matches until it is assigned.
        /// </summary>
        protected List<Manifest> driverManifestCollection = new List<Manifest>();

        /// <summary>
        /// Identifies the device performing scans.
        /// </summary>
        private string equipmentId = string.Empty;
        #endregion

        #region Public Properties
        public override int RequestedItemHeight
        {
            get { return 85; }
        }

        List<Pelratia.AdvancedServices.Drivers.ManifestBarcode> barcodeCollection;
        public List<Pelratia.AdvancedServices.Drivers.ManifestBarcode> BarcodeCollection
        {
            get
            {
                return barcodeCollection;
            }

            set
            {
                barcodeCollection = value;
                OnPropertyChanged("BarcodeCollection");
            }
        }

        Pelratia.AdvancedServices.Drivers.ManifestBarcode selectedBarcode;
        public Pelratia.AdvancedServices.Drivers.ManifestBarcode SelectedBarcode
        {
            get { return selectedBarcode; }
            set
            {
                selectedBarcode = value;

                try
                {
                    // Every barcode's flag is cleared before the new one is set, so only the
                    // chosen barcode stays flagged and a null selection flags none. An exception
                    // here is logged, and the notifications below still run.
                    foreach (var b in barcodeCollection)
                        b.IsSelected = false;

                    if (selectedBarcode != null)
                        selectedBarcode.IsSelected = true;
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                OnPropertyChanged("SelectedBarcode");

                // All three totals depend on selectedBarcode, so they are re-announced on every
                // assignment.
                UpdateCounts();
            }
        }

        Pelratia.AdvancedServices.Drivers.BarcodeAsset selectedAsset;
        public Pelratia.AdvancedServices.Drivers.BarcodeAsset SelectedAsset
        {
            get { return selectedAsset; }
            set
            {
                // The assignment and notification happen only when OnPropertyChanging returns true
                // for the old and new values.
                if (OnPropertyChanging(selectedAsset, value))
                {
                    selectedAsset = value;
                    OnPropertyChanged("SelectedAsset");
                }
            }
        }

        public virtual List<Manifest> DriverManifestCollection
        {
            get
            {
                return driverManifestCollection;
            }

            set
            {
                driverManifestCollection = value;
                OnPropertyChanged("DriverManifestCollection");
            }
        }


        bool manualInputEnabled;
        public bool ManualInputEnabled
        {
            get
            {
                return manualInputEnabled;
            }

            set
            {
                manualInputEnabled = value;
                OnPropertyChanged("ManualInputEnabled");
                OnPropertyChanged("HideManualInputUI");
            }
        }

        public int TotalExpected
        {
            // Sums Expected over the selected barcode's assets and gives 0 when nothing is
            // selected or the barcode has no asset list. For example, lines expecting 3 and 2 give
            // 5.
            get
            {
                var result = 0;
                try
                {
                    if (selectedBarcode != null && selectedBarcode.Assets != null)
                    {
                        foreach (var asset in selectedBarcode.Assets)
                        {
                            result += asset.Expected;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                return result;
            }
        }

        public int TotalJobTotals
        {
            // Same calculation as TotalExpected, but summing each line's JobActualCount.
            get
            {
                var result = 0;
                try
                {
                    if (selectedBarcode != null && selectedBarcode.Assets != null)
                    {
                        foreach (var asset in selectedBarcode.Assets)
                        {
                            result += asset.JobActualCount;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                return result;
            }


        }

        public int TotalCurrent
        {
            // Same calculation again, summing AssetSerialNumbersCount, the serials recorded on
            // each line.
            get
            {
                var result = 0;
                try
                {
                    if (selectedBarcode != null && selectedBarcode.Assets != null)
                    {
                        foreach (var asset in selectedBarcode.Assets)
                        {
                            result += asset.AssetSerialNumbersCount;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                return result;
            }


        }

        public string EquipmentId
        {
            get
            {
                // Looked up lazily from the device details, taking the value of the first entry
                // keyed "Model". Only a non-empty result is cached, so without a Model entry the
                // lookup runs on every read and returns the empty string.
                if (string.IsNullOrEmpty(equipmentId))
                {
                    // get device details
                    try
                    {
                        var deviceDetails = Xamarin.Forms.DependencyService.Get<IPelratiaEnvironment>().GetDeviceDetails();

                        foreach (NameValueItem item in deviceDetails)
                        {
                            if (item.Key.ToString() == "Model")
                            {
                                equipmentId = item.Value.ToString();
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }

                return equipmentId;

            }
            set
            {
                // A non-empty assigned value is returned as is and prevents the device lookup.
                equipmentId = value;
                OnPropertyChanged("EquipmentId");
            }
        }

        #endregion

        #region NavigateToAssetScanning

        DelegateCommand<Pelratia.AdvancedServices.Drivers.BarcodeAsset> navigateToAssetScanning;
        public ICommand NavigateToAssetScanning
        {
            get
            {
                if (navigateToAssetScanning == null)
                {
                    navigateToAssetScanning = new DelegateCommand<Pelratia.AdvancedServices.Drivers.BarcodeAsset>(executeNavigateToAssetScanning);
                }

                return navigateToAssetScanning;
            }
        }

        void executeNavigateToAssetScanning(Pelratia.AdvancedServices.Drivers.BarcodeAsset arg)
        {
            try
            {
                // A null argument is ignored; otherwise the line is stored in SelectedAsset before
                // navigation is requested.
                if (arg != null)
                {
                    SelectedAsset = arg;
                    OnActionCompleted(ViewActionType.Navigate, "AssetScanning");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

        }
        #endregion

        #region Close

        DelegateCommand<object> close;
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

        void executeClose(object arg)
        {
            OnActionCompleted(Base.ViewModel.ViewActionType.Navigate, "Close");
        }
        #endregion

        #region Methods

        /// <summary>
        /// Expects SelectedBarcode to be set, since the manifest search reads its JobId, and any
        /// exception is logged. Counts are recomputed only when a line was actually added.
        /// </summary>
        public void Initialise()
        {
            base.Initialize();

            try
            {
                bool needsUpdate = false;

                var manifest = (Pelratia.AdvancedServices.Drivers.Manifest)null;

                var userDetails = Core.UserDetails.Fetch();
                string driverName = userDetails.Username;
                // When no vehicle is recorded, a localized placeholder is used in place of the
                // registration.
                var vehicleRegistration = DriverSettings.Current != null && DriverSettings.Current.VehicleBeingDriven != null ? DriverSettings.Current.VehicleBeingDriven.Registration : Application.LanguageManager.GetString("AssetDetailsUnknownRegistration");
                
                // Takes the first manifest with the barcode's JobId; if none matches, manifest
                // stays null and is still passed to the new lines and to UpdateCounts.
                foreach (var m in driverManifestCollection)
                {
                    if (selectedBarcode.JobId == m.JobId)
                    {
                        manifest = m;
                        break;
                    }
                }

                // Goods lines are added only for a matched manifest flagged as having extra goods.
                if (manifest != null && manifest.HasExtraGoods)
                {
                    // add any missing goods from the manifest
                    int index = 0;

                    // ensure there is an inner collection of assets
                    if (!selectedBarcode.HasAssets)
                        selectedBarcode.Assets = new Pelratia.AdvancedServices.Drivers.BarcodeAssetCollection();

                    // index advances for every good, found or not, so a missing line lands at its
                    // manifest position. For example, with goods A, B, C and only B present, A is
                    // inserted at 0, B is skipped while index moves to 2, and C is inserted at 2,
                    // giving A, B, C.
                    foreach (var good in manifest.GoodsCollection)
                    {
                        // check if this goods exist
                        if (selectedBarcode.Assets.Where(o => o.GoodsDescription == good.Reference).FirstOrDefault() == null)
                        {
                            selectedBarcode.Assets.Insert(index, new Pelratia.AdvancedServices.Drivers.BarcodeAsset(manifest, selectedBarcode, good.Reference, EquipmentId, driverName, vehicleRegistration));
                            needsUpdate = true;
                        }

                        index++;
                    }
                }

                // Every barcode gets one catch-all line, always added at the end. The match is on
                // this literal description, so renaming it would add a second line. If the
                // manifest check above was skipped, an inner collection is created here first.
                if (selectedBarcode.Assets == null)
                    selectedBarcode.Assets = new Pelratia.AdvancedServices.Drivers.BarcodeAssetCollection();

                if (selectedBarcode.Assets.Where(o => o.GoodsDescription == "Additional Items Collected").FirstOrDefault() == null)
                {
                    selectedBarcode.Assets.Add(new Pelratia.AdvancedServices.Drivers.BarcodeAsset(manifest, selectedBarcode, "Additional Items Collected", EquipmentId, driverName, vehicleRegistration));
                    needsUpdate = true;
                }

                if (needsUpdate)
                {
                    // The line counts are recomputed against the matched manifest and the whole
                    // barcode collection, and then the totals are re-announced.
                    selectedBarcode.Assets.UpdateCounts(manifest, barcodeCollection);
                    UpdateCounts();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public void ScannerRead(ScanResult e)
        {
            try
            {
                // play sound and vibrate if an error occurs
                var playError = true;

                if (e.Success)
                {
                    // Only the first barcode with an equal value is used.
                    foreach (var barcode in barcodeCollection)
                    {
                        if (barcode.Barcode == e.Barcode)
                        {
                            playError = false;
                            // The parcel must be selected before Initialise runs, because
                            // Initialise works on selectedBarcode. The UpdateCounts call above
                            // Initialise is skipped while Assets is still null.
                            SelectedBarcode = barcode;

                            // The existing lines' counts are refreshed from the matching manifest
                            // before Initialise adds any missing lines.
                            foreach (var manifest in driverManifestCollection)
                            {
                                if (barcode.JobId == manifest.JobId)
                                {
                                    if (barcode.Assets != null)
                                        barcode.Assets.UpdateCounts(manifest, barcodeCollection);

                                    break;
                                }
                            }

                            Initialise();

                            break;
                        }
                    }
                }

                if (!playError)
                {
                    DependencyService.Get<IAudioManager>().PlaySound("BarcodeBleep.mp3");
                    DependencyService.Get<IVibrationManager>().Vibrate(100);
                }
                else
                {
                    DependencyService.Get<IAudioManager>().PlaySound("ErrorBeep.mp3");
                    DependencyService.Get<IVibrationManager>().Vibrate(new long[] { 0, 200, 200, 600 });

                    // On error the user sees the localized not-found text, even when the cause was
                    // a failed read.
                    OnActionCompleted(ViewActionType.ShowMessage, Application.LanguageManager.GetString("AssetDetailsBarcodeNotFound"));
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }


        public void ScannerError(string e)
        {
        }

        /// <summary>
        /// The three totals are computed when read, so this method only raises their change
        /// notifications. It runs after each selection change and after Initialise adds lines.
        /// </summary>
        public void UpdateCounts()
        {
            OnPropertyChanged("TotalExpected");
            OnPropertyChanged("TotalJobTotals");
            OnPropertyChanged("TotalCurrent");
        }
        #endregion
    }
}
