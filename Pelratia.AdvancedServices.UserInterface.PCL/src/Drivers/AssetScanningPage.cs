/*
 * Lets the driver scan, add and delete assets, with the layout chosen by the UI version that
 * ClientDataCache reports for the current application. Version 2 gives the V2 AssetListView and
 * the vehicles summary as the title; version 1 or any other value gives the V1 AssetScanningView,
 * and InitializeCompleted then sets the selected asset's description as the title and turns row
 * taps into delete requests. Scanner reads and errors go to the AssetScanningModel binding
 * context. CurrentViewActionCompleted acts on the model's view actions: it closes the page,
 * confirms and adds an asset, or confirms and deletes an asset detail. Toolbar items for camera
 * scanning and manual entry are added once initialization completes.
 */
using System;
using System.Text;
using Xamarin.Forms;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    using Pelratia.AdvancedServices.Core;

    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class AssetScanningPage : BarcodeScanningPage
    {
        /// <summary>
        /// An unknown version falls to default and gets an empty title. For example, UiVersion 3
        /// returns "", the same as version 1.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                switch (uiVersion)
                {
                    case 1:
                    default:
                        return "";
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;
                }
            }
        }

        /// <summary>
        /// The mapping matches DefaultTitle: version 2 gives the V2 list view, and version 1 or any
        /// other value gives the V1 scanning view.
        /// </summary>
        protected override Xamarin.Forms.ContentView DefaultView
        {
            get
            {
                var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                switch (uiVersion)
                {
                    case 1:
                    default:
                        return new DefaultViews.V1.AssetScanningView();
                    case 2:
                        return new DefaultViews.V2.AssetListView();
                }
            }
        }

        public AssetScanningModel CurrentView
        {
            get
            {
                return BindingContext as AssetScanningModel;
            }
        }

        public AssetScanningPage()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<AssetScanningModel>();
        }

        /// <summary>
        /// As an async void override, it catches its own exceptions, including those thrown after
        /// an await, and logs them.
        /// </summary>
        public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);

                switch (e.ActionType)
                {
                    case ViewActionType.CloseView:
                        // Only a CloseView whose message is exactly "Close" pops the page; any
                        // other message is ignored.
                        if (e.Message == "Close")
                        {
                            await WindowManager.PopAsync();
                        }
                        break;

                    case ViewActionType.InformationMessageBox:
                        // The message is read as "text|title", and split[0] is both the dialog
                        // text and the value passed to AddAsset. For example, "X123|Add asset?"
                        // asks "X123" under the title "Add asset?" and adds X123 on confirmation.
                        // A message with no '|' makes split[1] throw, the catch logs it, and
                        // nothing is added.
                        string[] split = e.Message.Split('|');
                        var returnResponse = await MessageWindow.ShowAsync(split[0], split[1], MessageWindowButtonEnum.OkCancel);
                        // The asset is added only when the result equals MessageWindow.ResultYes.
                        if (returnResponse == MessageWindow.ResultYes)
                        {
                            CurrentView.AddAsset(split[0]);
                        }
                        break;

                    case ViewActionType.Delete:
                        if (e.Message == "AssetDetail")
                        {
                            // The asset detail to delete comes from the model's
                            // SelectedAssetDetail, not from the event.
                            DeleteAssetDetail(CurrentView.SelectedAssetDetail);
                        }
                        break;
                }
            }
            catch (Exception errorEx)
            {
                ErrorLogger.WriteLog(errorEx);
            }
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                switch (uiVersion)
                {
                    // Version 2 keeps the default title and attaches no tap handler.
                    case 2:
                        break;
                    case 1:
                    default:
                        // If SelectedAsset is null this throws, and the catch then skips the rest
                        // of the setup, including both toolbar items.
                        base.Title = CurrentView.SelectedAsset.GoodsDescription;

                        var listView = ContentView.FindByName<Xamarin.Forms.ListView>("listViewItems");
                        if (listView != null)
                        {
                            // Tapping a row in the version 1 list starts delete confirmation for
                            // that row.
                            listView.ItemTapped += ListViewItems_ItemTapped;
                        }
                        break;
                }

                // The camera option appears only when the scanner needs UI input, and it runs the
                // scanner's own ScanBarcode command.
                if (Scanner.UiInputRequired)
                {
                    ToolbarItems.Add(new ToolbarItem()
                    {
                        Text = Application.LanguageManager.GetString("AssetScanningCameraScannerOption"),
                        IconImageSource = ToolBarIconHelper.GetName("barcode", ClientDataCache.ToolbarIconThemeMode),
                        Command = Scanner.ScanBarcode
                    });
                }

                // The manual add item is always added; it runs the model's
                // ToggleManualEntryVisibility command with a null parameter.
                ToolbarItems.Add(new ToolbarItem()
                {
                    Text = Application.LanguageManager.GetString("AssetScanningManualAdd"),
                    IconImageSource = ToolBarIconHelper.GetName("plus", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() => CurrentView.ToggleManualEntryVisibility.Execute(null))
                });
            }
            catch (Exception errorEx)
            {
                ErrorLogger.WriteLog(errorEx);
            }
        }

        /// <summary>
        /// Items that are not AssetDetails are ignored, and the list's selection is cleared after
        /// every tap.
        /// </summary>
        private void ListViewItems_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            try
            {
                var item = e.Item as Pelratia.AdvancedServices.Drivers.AssetDetails;
                if (item != null)
                {
                    DeleteAssetDetail(item);
                }

                if (sender is Xamarin.Forms.ListView)
                {
                    (sender as Xamarin.Forms.ListView).SelectedItem = null;
                }
            }
            catch (Exception errorEx)
            {
                ErrorLogger.WriteLog(errorEx);
            }
        }

        /// <summary>
        /// The serial number is placed into the localized delete message. The asset is removed, by
        /// serial number, only if the dialog returns true for the positive button.
        /// </summary>
        private async void DeleteAssetDetail(Pelratia.AdvancedServices.Drivers.AssetDetails assetDetails)
        {
            try
            {
                if (await MessageWindow.ShowAsync(string.Format(Application.LanguageManager.GetString("AssetScanningDeleteMessage"), assetDetails.SerialNumber), Application.LanguageManager.GetString("AssetScanningDeleteTitle"), Application.LanguageManager.GetString("AssetScanningDeletePositive"), Application.LanguageManager.GetString("AssetScanningDeleteNegative")))
                {
                    CurrentView.DeleteAsset(assetDetails.SerialNumber);
                }
            }
            catch (Exception errorEx)
            {
                ErrorLogger.WriteLog(errorEx);
            }
        }

        /// <summary>
        /// The scan is dropped when BindingContext is not an AssetScanningModel.
        /// </summary>
        public override void OnScanRead(ScanResult barcode)
        {
            // Scanner reads barcode
            if(CurrentView != null)
            {
                CurrentView.ScannerRead(barcode);
            }
        }

        /// <summary>
        /// Errors are likewise passed to the model only when it is present.
        /// </summary>
        public override void OnScanError(string error)
        {
            if (CurrentView != null)
            {
                CurrentView.ScannerError(error);
            }

        }
    }
}
