/*
 * Drives the scanning of serial numbers onto one asset line of a parcel barcode. Every scan,
 * whether read by the device or typed in, goes through ScannerRead. ScannerRead rejects a failed
 * read, a serial already on the selected asset, a serial equal to a barcode in BarcodeCollection,
 * and a serial held by another asset of those barcodes. An accepted serial goes to AddAsset, which
 * stores it and raises the job count; a rejected one plays an error tone and broadcasts the
 * barcode and the reason. Typed entry is gated by Unlock, whose manager-code dialog result sets
 * ManualInputEnabled, and SelectedAsset and BarcodeCollection must be assigned before any scan
 * arrives.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.Base;
using Pelratia.Base.CodeGenerator;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class AssetScanningModel : BaseView
    {
        #region Public Properties

        public override int RequestedItemHeight
        {
            get { return 60; }
        }

        Pelratia.AdvancedServices.Drivers.ManifestBarcode selectedBarcode;
        public Pelratia.AdvancedServices.Drivers.ManifestBarcode SelectedBarcode
        {
            get { return selectedBarcode; }
            set
            {
                selectedBarcode = value;
                OnPropertyChanged("SelectedBarcode");
            }
        }

        Pelratia.AdvancedServices.Drivers.BarcodeAsset selectedAsset;
        public Pelratia.AdvancedServices.Drivers.BarcodeAsset SelectedAsset
        {
            get { return selectedAsset; }
            set
            {
                // After the change notification, the asset's Update runs on every assignment, even
                // when the same object is assigned again.
                selectedAsset = value;
                OnPropertyChanged("SelectedAsset");
                selectedAsset.Update();
            }
        }

        Pelratia.AdvancedServices.Drivers.AssetDetails selectedAssetDetail;
        public Pelratia.AdvancedServices.Drivers.AssetDetails SelectedAssetDetail
        {
            get { return selectedAssetDetail; }
            set
            {
                // The field changes and the notification fires only when OnPropertyChanging
                // returns true for the old and new values.
                if (OnPropertyChanging(selectedAssetDetail, value))
                {
                    selectedAssetDetail = value;
                    OnPropertyChanged("SelectedAssetDetail");
                }
            }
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


        bool manualInputVisible;
        public bool ManualInputVisible
        {
            get
            {
                return manualInputVisible;
            }

            set
            {
                if (OnPropertyChanging(manualInputVisible, value))
                {
                    manualInputVisible = value;
                    OnPropertyChanged("ManualInputVisible");
                }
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
                // HideManualInputUI has no field of its own and is derived from this flag, so it
                // has to be announced here whenever the flag changes.
                OnPropertyChanged("HideManualInputUI");
            }
        }

        public bool HideManualInputUI
        {
            get
            {
                return !manualInputEnabled;
            }            
        }

        string manualEntry;
        public string ManualEntry
        {
            get
            {
                return manualEntry;
            }

            set
            {
                if (OnPropertyChanging(manualEntry, value))
                {
                    manualEntry = value;
                    OnPropertyChanged("ManualEntry");
                }
            }
        }

        bool dialogActive;
        public bool DialogActive
        {
            get { return dialogActive; }
            // The setter raises no change notification; executeUnlock and dialog_Closed write the
            // field directly to mark whether the unlock dialog is open.
            set
            {
                dialogActive = value;
            }
        }

        #endregion

        #region Unlock

        DelegateCommand<object> unlock;
        public ICommand Unlock
        {
            get
            {
                if (unlock == null)
                {
                    unlock = new DelegateCommand<object>(executeUnlock);
                }

                return unlock;
            }
        }

        void executeUnlock(object arg)
        {
            // Once manual input is unlocked, another unlock only informs the user and opens no
            // dialog.
            if (manualInputEnabled)
            {
                MessageWindow.Show(Application.LanguageManager.GetString("AssetScanningManualEditingAlreadyEnabled"), MessageWindowIconEnum.Information);
                return;
            }

            var dialog = DependencyService.Get<IUnlockDialog>();
            // DependencyService can hand back the same dialog instance on each call, so removing
            // the handler before adding it keeps exactly one subscription.
            dialog.Closed -= dialog_Closed;
            dialog.Closed += dialog_Closed;
            dialogActive = true;
            dialog.Show(Application.LanguageManager.GetString("AssetScanningManualEnableEditingTitle"), CodeType.Manager);
        }

        void dialog_Closed(object sender, bool e)
        {
            // e is the dialog's result: true when the code was accepted and false otherwise. It
            // becomes ManualInputEnabled below, so a failed attempt also leaves manual input
            // locked.
            if (e)
            {
                MessageWindow.Show(Application.LanguageManager.GetString("AssetScanningManualEditingEnabled"), MessageWindowIconEnum.Success);
            }
            else
            {
                MessageWindow.Show(Application.LanguageManager.GetString("AssetScanningManualPasswordInvalid"), MessageWindowIconEnum.Warning);
            }

            // Detaching from the dialog that raised the event stops a later Show on the same
            // instance from calling this handler twice.
            if (sender is IUnlockDialog)
                ((IUnlockDialog)sender).Closed -= dialog_Closed;

            ManualInputEnabled = e;

            dialogActive = false;
        }
        #endregion

        #region ManuallyAdd

        DelegateCommand<object> manuallyAdd;
        public ICommand ManuallyAdd
        {
            get
            {
                if (manuallyAdd == null)
                {
                    manuallyAdd = new DelegateCommand<object>(executeManuallyAdd);
                }

                return manuallyAdd;
            }
        }

        void executeManuallyAdd(object arg)
        {
            try
            {
                // An empty or null entry adds nothing, but the field is still cleared below.
                if (!string.IsNullOrEmpty(manualEntry))
                {
                    // Typed text is wrapped as a successful scan with an unknown format, so it
                    // passes through the same duplicate and manifest checks as a device read.
                    var result = new ScanResult()
                    {
                        Barcode = manualEntry,
                        Format = BarcodeFormat.UNKNOWN,
                        Timestamp = DateTime.UtcNow,
                        Success = true
                    };

                    ScannerRead(result);
                }

                ManualEntry = "";
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

        #region ToggleManualEntryVisibility

        DelegateCommand<object> toggleManualEntryVisibility;
        public ICommand ToggleManualEntryVisibility
        {
            get
            {
                if (toggleManualEntryVisibility == null)
                {
                    toggleManualEntryVisibility = new DelegateCommand<object>(executeToggleManualEntryVisibility);
                }

                return toggleManualEntryVisibility;
            }
        }

        void executeToggleManualEntryVisibility(object arg)
        {
            ManualInputVisible = !manualInputVisible;
        }
        #endregion

        #region DeleteAssetDetail

        DelegateCommand<Pelratia.AdvancedServices.Drivers.AssetDetails> deleteAssetDetail;
        public ICommand DeleteAssetDetail
        {
            get
            {
                if (deleteAssetDetail == null)
                {
                    deleteAssetDetail = new DelegateCommand<Pelratia.AdvancedServices.Drivers.AssetDetails>(executeDeleteAssetDetail);
                }

                return deleteAssetDetail;
            }
        }

        void executeDeleteAssetDetail(Pelratia.AdvancedServices.Drivers.AssetDetails arg)
        {
            // Only selects the item and passes NotifyMessageBox with "AssetDetail" to the view;
            // nothing is removed from the asset here.
            if (arg != null)
            {
                SelectedAssetDetail = arg;
                OnActionCompleted(ViewActionType.NotifyMessageBox, "AssetDetail");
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
            OnActionCompleted(ViewActionType.Navigate, "Close");
        }
        #endregion

        #region Methods

        ///<summary>
        /// Initialize the view model with default values.
        ///</summary>
        public override void Initialize()
        {
            base.Initialize();
        }


        /// <summary>
        /// Appends a detail with a freshly generated Id and the current UTC time, adds one to
        /// JobActualCount, then refreshes and persists the asset. It does no duplicate check of its
        /// own; ScannerRead calls it only after its checks pass, and SelectedAsset must already be
        /// set.
        /// </summary>
        public void AddAsset(string barcode)
        {
            selectedAsset.AssetSerialNumbers.Add(new Pelratia.AdvancedServices.Drivers.AssetDetails() { Id = Base.PelratiaGuid.Generate(), SerialNumber = barcode, UtcScanDateTime = DateTime.UtcNow });
            selectedAsset.JobActualCount += 1;
            selectedAsset.Update();
            selectedAsset.SaveToStorage();
        }

        public void DeleteAsset(string barcode)
        {
            // Removes only the first detail whose serial matches and deletes that record from
            // storage by its Id, then decrements JobActualCount. An unknown serial or no selected
            // asset changes nothing.
            if (selectedAsset != null)
            {
                var item = selectedAsset.AssetSerialNumbers.Where(o => o.SerialNumber == barcode).FirstOrDefault();
                if (item != null)
                {
                    selectedAsset.AssetSerialNumbers.Remove(item);
                    selectedAsset.DeleteAssetFromStorage(item.Id);
                    selectedAsset.JobActualCount -= 1;
                    selectedAsset.Update();
                }
            }
        }

        public void ScannerRead(ScanResult e)
        {
            try
            {
                // play sound and vibrate if an error occurs
                var playError = false;
                var message = "";

                if (!e.Success)
                {
                    playError = true;
                    // A failed read skips every check and goes straight to the error feedback,
                    // with the unknown-error text as the reason.
                    message = Application.LanguageManager.GetString("AssetScanningManualUnknownError");
                }
                else
                {
                    var exists = false;

                    // The first check looks at the selected asset itself; Environment.NewLine is
                    // passed to the localized text as argument {0}.
                    if (selectedAsset.AssetSerialNumbers.Where(o => o.SerialNumber == e.Barcode).FirstOrDefault() != null)
                    {
                        exists = true;
                        message = string.Format(Application.LanguageManager.GetString("AssetScanningManualBarcodeExistsInList"), Environment.NewLine);
                    }

                    // manifest validation
                    if (!exists)
                    {
                        // The second check walks every parcel barcode. A serial equal to a parcel
                        // barcode is rejected, with that parcel's job number as {0} and a newline
                        // as {1}.
                        foreach (var barcode in BarcodeCollection)
                        {
                            if (barcode.Barcode == e.Barcode)
                            {
                                exists = true;
                                message = string.Format(Application.LanguageManager.GetString("AssetScanningManualBarcodeExistsAnotherBarcode"), barcode.Manifest.JobNumber, Environment.NewLine);
                                break;
                            }
                            else
                            {
                                // subordinate barcodes
                                if (barcode.Assets != null)
                                {
                                    foreach (var asset in barcode.Assets)
                                    {
                                        // An asset is skipped only when both its BarcodeGuid and
                                        // its GoodsDescription match the selected asset. Other
                                        // goods lines on the same parcel are still searched, so
                                        // one serial cannot sit on two lines.
                                        if (asset.BarcodeGuid != selectedAsset.BarcodeGuid || asset.GoodsDescription != selectedAsset.GoodsDescription)
                                        {
                                            if (asset.AssetSerialNumbers.Where(o => o.SerialNumber == e.Barcode).FirstOrDefault() != null)
                                            {
                                                exists = true;
                                                message = string.Format(Application.LanguageManager.GetString("AssetScanningManualBarcodeExistsAsAsset"), asset.GoodsDescription, barcode.Barcode, barcode.Manifest.JobNumber, Environment.NewLine);
                                                // This break leaves only the asset loop; the exists
                                                // check below then ends the barcode loop.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }

                            if (exists)
                                break;
                        }
                    }

                    // add if new
                    if (!exists)
                    {
                        // On success the serial is stored, then a short bleep and a single
                        // vibration confirm it.
                        AddAsset(e.Barcode);
                        DependencyService.Get<IAudioManager>().PlaySound("BarcodeBleep.mp3");
                        DependencyService.Get<IVibrationManager>().Vibrate(100);
                    }
                    else
                    {
                        playError = true;
                    }
                }

                if (playError)
                {
                    DependencyService.Get<IAudioManager>().PlaySound("ErrorBeep.mp3");
                    DependencyService.Get<IVibrationManager>().Vibrate(new long[] { 0, 200, 200, 600 });

                    // The broadcast joins the scanned value and the reason with a pipe; for
                    // example, barcode "ABC123" rejected as a duplicate gives "ABC123|" followed
                    // by the duplicate text.
                    OnActionCompleted(Base.ViewModel.ViewActionType.BroadcastMessage, string.Format("{0}|{1}", e.Barcode, message));
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the user then gets neither success nor
                // error feedback.
                ErrorLogger.WriteLog(ex);
            }
        }


        public void ScannerError(string e)
        {
        }


        #endregion
    }
}
