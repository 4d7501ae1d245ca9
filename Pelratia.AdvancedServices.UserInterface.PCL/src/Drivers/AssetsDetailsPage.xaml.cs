/*
 * Shows asset details on a barcode-scanning page, and picks its title and content view from the UI
 * version cached for the current application identifier. The asset details model is set up
 * asynchronously. Once it is ready, the version 1 layout hooks taps on the list named
 * "listViewItems". A tapped asset, or an "AssetScanning" view message, pushes an asset scanning
 * page. Scanner reads and errors go to the model, and counts are refreshed whenever the page
 * appears.
 */
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;
using WindowManager = Pelratia.Common.UI.WindowManager;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssetsDetailsPage : BarcodeScanningPage
    {
        /// <summary>
        /// Null whenever the binding context is not an AssetsDetailsModel, such as before
        /// initialisation completes; the scanner and appearing handlers check for this before use.
        /// </summary>
        public AssetsDetailsModel CurrentView
        {
            get
            {
                return BindingContext as AssetsDetailsModel;
            }
        }

        public override string DefaultTitle
        {
            get
            {
                // Version 2 takes its title from driver settings; any other value, including 1,
                // falls back to the localized default string.
                switch (Core.ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;
                    default:
                        return Application.LanguageManager.GetString("AssetsDetailsDefaultTitle");
                }
            }
        }

        public AssetsDetailsPage()
        {
            InitializeComponent();
        }

        protected override ContentView DefaultView
        {
            get
            {
                // Kept in step with the version switches in DefaultTitle and InitializeCompleted,
                // which only look for a list when the version 1 view is in use.
                switch (Core.ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return new AssetDetailsView();
                    default:
                        return new AssetsDetailsView();
                }
            }
        }

        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<AssetsDetailsModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            // Any exception here, such as a null CurrentView, is logged and swallowed, so the page
            // still opens but without the tap handler.
            try
            {
                base.InitializeCompleted(context);

                CurrentView.Initialise();

                switch (Core.ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        break;
                    default:
                        // If the view has no element with this name, the lookup gives null and
                        // taps on rows do nothing.
                        ListView listView = ContentView.FindByName<ListView>("listViewItems");

                        if (listView != null)
                        {
                            listView.ItemTapped += ListViewItems_ItemTapped;
                        }
                        break;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {            
            base.CurrentViewActionCompleted(sender, e);

            // Non-success actions and other messages get only the base handling above.
            if (e.ActionType == ViewActionType.Success)
            {
                if (e.Message == "AssetScanning")
                {
                    // Uses the model's selected asset, while a list tap passes the tapped row's
                    // asset instead.
                    NavigateToAssetScanningPage(CurrentView.SelectedAsset);
                }
                else if (e.Message == "Close")
                {
                    await WindowManager.PopAsync();
                }
            }
        }

        public override void OnScanRead(ScanResult barcode)
        {
            if (CurrentView != null)
            {
                CurrentView.ScannerRead(barcode);
            }
        }

        public override void OnScanError(string error)
        {
            if (CurrentView != null)
            {
                CurrentView.ScannerError(error);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (CurrentView != null)
            {
                // Runs each time the page reappears, e.g. after popping back from the asset
                // scanning page, so counts reflect scans made there.
                CurrentView.UpdateCounts();
            }
        }

        private void ListViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // Rows that are not BarcodeAsset items are ignored, but their selection is still
                // cleared below.
                if (e.Item is BarcodeAsset)
                {
                    NavigateToAssetScanningPage(e.Item as BarcodeAsset);
                }

                // Clearing the selection removes the highlight and lets the same row raise
                // ItemTapped again.
                if (sender is ListView)
                {
                    (sender as ListView).SelectedItem = null;
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        
        private void NavigateToAssetScanningPage(BarcodeAsset barcodeAsset)
        {
            try
            {
                // The selected barcode, manual input flag and barcode collection are read from the
                // model when the page is pushed; only the asset differs by caller.
                WindowManager.PushAsync(new AssetScanningPage()
                {
                    Parameters =
                    {
                        { "SelectedBarcode", CurrentView.SelectedBarcode },
                        { "SelectedAsset", barcodeAsset },
                        { "ManualInputEnabled", CurrentView.ManualInputEnabled },
                        { "BarcodeCollection", CurrentView.BarcodeCollection }
                    }
                });
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
