/*
 * Shows a driver's manifest barcodes, reacts to scanner input and position updates, and navigates
 * between the barcode list, its detail and asset pages, and the manifest items page. OnInitialize
 * requests a BarcodesModel as the data context, and InitializeCompleted then builds the toolbar
 * and wires the named view elements against that model. Scanner reads and errors are passed to the
 * model, which answers through CurrentViewActionCompleted with an action type and a message
 * string; these refresh or scroll the list, open dialogs or navigate. The UI version reported by
 * ClientDataCache picks the title, the view and which list control is used, with version 2 using a
 * RadListView and any other value a grouped ListView.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

#nullable disable

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BarcodesPage : BarcodeScanningPage<ManifestBarcode>
    {
        /// <summary>
        /// Every localized string on this page comes through this shortcut to the application-wide
        /// language manager.
        /// </summary>
        private static LanguageManager LanguageManager => Core.Application.LanguageManager;

        /// <summary>
        /// Null until BindingContext holds a BarcodesModel, because the as-cast yields null instead
        /// of throwing; this is why most handlers check it before use.
        /// </summary>
        public BarcodesModel CurrentView => BindingContext as BarcodesModel;

        /// <summary>
        /// Only UI version 2 takes the title from driver settings; any other version value, known
        /// or not, falls to the localized default.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;
                    default:
                        return LanguageManager.GetString("BarcodeDefaultTitle");
                }
            }
        }


        /// <summary>
        /// A new view instance is built on every read, so callers should not expect the same
        /// instance twice.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return new BarcodeListView();
                    default:
                        return new BarcodesView();
                }
            }
        }

        public BarcodesPage()
        {
            InitializeComponent();
            // Turns on location tracking; updates arrive in GeolocatorPositionChanged and are
            // stored on the model.
            EnableGeolocator();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<BarcodesModel>();
        }


        /// <summary>
        /// Being async void, this method returns no task for callers to observe, so every failure
        /// must be caught and logged inside it.
        /// </summary>
        protected override async void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                // Clearing first keeps a repeated initialization from stacking duplicate toolbar
                // items.
                ToolbarItems.Clear();
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = LanguageManager.GetString("BarcodeDeSelectOption"),
                    IconImageSource = ToolBarIconHelper.GetName("selection_delete", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() => CurrentView.DeselectBarcode())
                });

                // The camera scan option is offered only when the scanner reports that it needs UI
                // input, and it binds straight to the scanner's own command.
                if (Scanner.UiInputRequired)
                {
                    ToolbarItems.Add(new ToolbarItem
                    {
                        Text = LanguageManager.GetString("BarcodeCameraScannerOption"),
                        IconImageSource = ToolBarIconHelper.GetName("barcode", ClientDataCache.ToolbarIconThemeMode),
                        Command = Scanner.ScanBarcode
                    });
                }

                // Manual entry is offered only in Transfer mode; the item just runs the model's
                // visibility toggle.
                if (CurrentView.ScanMode == ScanMode.Transfer)
                {
                    ToolbarItems.Add(new ToolbarItem
                    {
                        Text = LanguageManager.GetString("BarcodeManualOptionAdd"),
                        IconImageSource = ToolBarIconHelper.GetName("plus", ClientDataCache.ToolbarIconThemeMode),
                        Command = new Command(() => CurrentView.ToggleManualInputVisibility.Execute(null))
                    });
                }

                // Version 2 needs none of the grouped-list or manifest-selector wiring below; that
                // wiring is done only for the default layout.
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        break;
                    default:
                        // FindByName returns null when the active view has no element of that
                        // name, so each lookup is guarded before use.
                        var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                        if (listViewItems != null)
                        {
                            listViewItems.ItemsSource = BuildGroupedList();
                            listViewItems.ItemTapped += ListViewItems_ItemTapped;
                        }

                        // Allow space for the Fake Manifest Selector if needed (or hide it if not).
                        var gridContent = ContentView.FindByName<Grid>("gridContent");
                        if (gridContent != null)
                        {
                            // Row index 1 must exist in gridContent's RowDefinitions; a height of
                            // 60 shows the selector row and 0 collapses it.
                            if (CurrentView.ManifestSelectorRequired)
                                gridContent.RowDefinitions[1].Height = new GridLength(60);
                            else
                                gridContent.RowDefinitions[1].Height = new GridLength(0);
                        }

                        var boxViewTap = ContentView.FindByName<BoxView>("boxViewTap");
                        if (boxViewTap != null)
                        {
                            // Tapping this box opens the manifest picker through
                            // IndexPicker_Tapped, with the page itself passed as sender.
                            boxViewTap.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => IndexPicker_Tapped(this, new EventArgs())) });
                        }
                        break;
                }

                // This runs for both UI versions; the click handler is attached before the awaited
                // text lookup, so the button works even while its label is still loading.
                var buttonComplete = ContentView.FindByName<Button>("buttonComplete");
                if (buttonComplete != null)
                {
                    buttonComplete.Clicked += buttonComplete_Clicked;
                    buttonComplete.Text = await CurrentView.GetButtonText();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The grouped list is rebuilt each time the page appears, so changes made while another
        /// page was on top are shown.
        /// </summary>
        protected override void OnAppearing()
        {
            try
            {
                base.OnAppearing();
                if (CurrentView != null)
                {
                    var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                    if (listViewItems != null)
                    {
                        listViewItems.ItemsSource = BuildGroupedList();
                    }

                    // With a scanner that needs no UI input, any earlier selection is cleared
                    // whenever the page reappears.
                    if (!Scanner.UiInputRequired)
                    {
                        CurrentView.DeselectBarcode();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Updates with no event, no position or no model yet are ignored; otherwise the position
        /// is converted and kept on the model.
        /// </summary>
        protected override void GeolocatorPositionChanged(PositionEventArgs e)
        {
            try
            {
                if (e != null && e.Position != null && CurrentView != null)
                    CurrentView.CurrentPosition = e.Position.ToGeoPoint();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Dispatches first on the action type and then on the message string; messages that no
        /// case matches are ignored, except under Input.
        /// </summary>
        public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);

                switch (e.ActionType)
                {
                    case ViewActionType.UpdateValues:
                        switch (e.Message)
                        {
                            // The model signals that its source collection changed, so the grouped
                            // ListView is rebuilt; no rebuild happens when the view has no
                            // listViewItems.
                            case "SourceCollection":
                                if (ContentView != null)
                                {
                                    var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                                    if (listViewItems != null)
                                    {
                                        listViewItems.ItemsSource = BuildGroupedList();
                                    }
                                }
                                break;
                            case "ScrollTo":
                                // A scroll is attempted only when the selected barcode is still in
                                // SourceCollection, so a removed or missing selection is skipped.
                                if (CurrentView != null
                                    && CurrentView.SelectedBarcode != null
                                    && CurrentView.SourceCollection.Contains(CurrentView.SelectedBarcode))
                                {
                                    switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                                    {
                                        case 2:
                                            // The RadListView scroll is queued on the dispatcher
                                            // and has its own try/catch, because the outer handler
                                            // has already returned by the time it runs.
                                            CurrentDispatcher.BeginInvoke(() =>
                                            {
                                                try
                                                {
                                                    var listViewItems = ContentView.FindByName<RadListView>("radListViewItems");
                                                    if (listViewItems != null)
                                                    {
                                                        listViewItems.ScrollItemIntoView(CurrentView.SelectedBarcode);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    ErrorLogger.WriteLog(ex);
                                                }
                                            });
                                            break;
                                        default:
                                            var listViewItemsFromList = ContentView.FindByName<ListView>("listViewItems");
                                            if (listViewItemsFromList != null)
                                            {
                                                ListItem item = null;
                                                // ItemsSource is expected to be the collection that
                                                // BuildGroupedList returned; if it is null the loop
                                                // throws, and the outer handler logs the exception.
                                                foreach (GroupedListItem group in (ObservableCollection<GroupedListItem>)listViewItemsFromList.ItemsSource)
                                                {
                                                    foreach (ListItem listItem in group)
                                                    {
                                                        // Rows are matched by BarcodeId rather than by
                                                        // reference, so a SelectedBarcode object that
                                                        // differs from the row's Tag still finds its row.
                                                        if (((ManifestBarcode)listItem.Tag).BarcodeId == CurrentView.SelectedBarcode.BarcodeId)
                                                        {
                                                            item = listItem;
                                                            break;
                                                        }
                                                    }

                                                    // The inner break leaves only the inner loop, so
                                                    // this check stops the search over the remaining
                                                    // groups once a match is found.
                                                    if (item != null) break;
                                                }

                                                if (item != null)
                                                {
                                                    CurrentDispatcher.BeginInvoke(() =>
                                                    {
                                                        try
                                                        {
                                                            listViewItemsFromList.ScrollTo(item, ScrollToPosition.Center, true);
                                                        }
                                                        catch (Exception ex)
                                                        {
                                                            ErrorLogger.WriteLog(ex);
                                                        }
                                                    });
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                        break;
                    case ViewActionType.Input:
                        switch (e.Message)
                        {
                            case "ConfirmDeleteSelected":
                                ConfirmDelete();
                                break;

                            case "Close":
                                NavigateBackToPage(typeof(ManifestItemsForLoadPage));
                                break;

                            case "AssetScanning":
                                ShowAssetScanningScreen();
                                break;

                            case "BarcodeDetails":
                                NavigateToDetails(CurrentView.SelectedBarcode);
                                break;
                            // Any other Input message is shown as an information dialog titled
                            // Completed, and once it is dismissed the page returns to
                            // ManifestItemsForLoadPage.
                            default:
                                await MessageWindow.ShowAsync(e.Message, "Completed", MessageWindowIconEnum.Information);

                                if (e.Message != "Close")
                                {
                                    NavigateBackToPage(typeof(ManifestItemsForLoadPage));
                                }
                                break;
                        }
                        break;

                    case ViewActionType.Toast:
                        WindowManager.ShowToast(e.Message, ToastLength.Long);
                        break;

                    // Close shows the message and then navigates back, the same flow as an
                    // unmatched Input message.
                    case ViewActionType.Completed:
                        Close(e.Message);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// DialogActive tells the model a dialog is open while confirmation is pending; the barcode
        /// text fills the localized prompt's placeholder, and deletion runs only when ShowAsync
        /// returns true for the positive button.
        /// </summary>
        private async void ConfirmDelete()
        {
            try
            {
                CurrentView.DialogActive = true;
                if (await MessageWindow.ShowAsync(String.Format(LanguageManager.GetString("BarcodeDeleteOption"), CurrentView.SelectedBarcode.Barcode), LanguageManager.GetString("BarcodeDeleteTitle"), LanguageManager.GetString("BarcodeDeletePositive"), LanguageManager.GetString("BarcodeDeleteNegative")))
                {
                    CurrentView.DeleteBarcode();
                }
                CurrentView.DialogActive = false;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private async void Close(string message)
        {
            try
            {
                // The navigation waits for the dialog to be dismissed, so the user sees the
                // message before the page changes.
                await MessageWindow.ShowAsync(message, "Completed", MessageWindowIconEnum.Information);
                NavigateBackToPage(typeof(ManifestItemsForLoadPage));
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private async void ShowAssetScanningScreen()
        {
            try
            {
                // Asset counts are refreshed against the selected manifest and the full barcode
                // collection before the assets page opens, so that page starts with current
                // totals.
                CurrentView.SelectedBarcode.Assets.UpdateCounts(CurrentView.SelectedManifest, CurrentView.BarcodeCollection);
                // The assets page receives the model's collections and the selection through named
                // Parameters entries.
                var assetScanningPage = new AssetsDetailsPage
                {
                    Parameters = {
                        { "DriverManifestCollection",CurrentView.DriverManifestCollection },
                        { "BarcodeCollection",CurrentView.BarcodeCollection },
                        { "SelectedBarcode", CurrentView.SelectedBarcode },
                        { "ManualInputEnabled", CurrentView.ManualInputEnabled }
                    }
                };
                await WindowManager.PushAsync(assetScanningPage);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Groups barcodes by their manifest's JobNumber, keeping the order in which groups and
        /// items first appear. For example, A(job 100), B(job 200), C(job 100) gives group 100
        /// holding A and C, then group 200 holding B. Returns null when there is no model or when
        /// building fails.
        /// </summary>
        private ObservableCollection<GroupedListItem> BuildGroupedList()
        {
            try
            {
                if (CurrentView == null) return null;

                var result = new ObservableCollection<GroupedListItem>();
                foreach (ManifestBarcode barcode in CurrentView.SourceCollection)
                {
                    // Each barcode does a linear search of the groups built so far;
                    // SingleOrDefault cannot find two matches because each title is added only
                    // once.
                    var item = result.Where(o => o.GroupTitle == barcode.Manifest.JobNumber).SingleOrDefault();
                    if (item == null)
                    {
                        item = new GroupedListItem { GroupTitle = barcode.Manifest.JobNumber };
                        item.Add(new ListItem { GroupTitle = barcode.Manifest.JobNumber, Name = barcode.Barcode, Tag = barcode });
                        result.Add(item);
                    }
                    else
                    {
                        item.Add(new ListItem { GroupTitle = barcode.Manifest.JobNumber, Name = barcode.Barcode, Tag = barcode });
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return null;
            }
        }

        private void buttonComplete_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The model's Validate decides whether the page may move on, and
                // PageNavigationHelper picks the next screen from the model.
                if (CurrentView != null && CurrentView.Validate())
                {
                    PageNavigationHelper.NavigateToNextScreen(CurrentView);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Scan results are handed to the model unchanged; a scan that arrives before the model
        /// exists is dropped.
        /// </summary>
        public override void OnScanRead(ScanResult barcode)
        {

            try
            {
                if (CurrentView != null)
                {
                    CurrentView.ScannerRead(barcode);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Scanner errors are handled the same way as reads: the model gets them, and they are
        /// dropped when there is no model.
        /// </summary>
        public override void OnScanError(string error)
        {

            try
            {
                if (CurrentView != null)
                {
                    CurrentView.ScannerError(error);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #region Changing Manifest (fake method)

        private async void IndexPicker_Tapped(object sender, EventArgs e)
        {
            try
            {
                var gridContent = ContentView.FindByName<Grid>("gridContent");
                if (gridContent != null)
                {
                    // Each manifest's CurrentBarcodeCount is recomputed from scratch by matching
                    // JobId before the picker opens, so the counts shown are current. For example,
                    // two barcodes with JobId 7 set manifest 7's count to 2.
                    foreach (Manifest manifest in CurrentView.DriverManifestCollection)
                    {
                        manifest.CurrentBarcodeCount = 0;
                        foreach (ManifestBarcode barcode in CurrentView.BarcodeCollection)
                            if (barcode.Manifest.JobId == manifest.JobId) manifest.CurrentBarcodeCount += 1;
                    }
                    // The picker uses the manifestSelectionIndexItem template from gridContent's
                    // resources, and whatever it returns replaces SelectedManifest.
                    CurrentView.SelectedManifest = await IndexPage.SelectItem<Manifest>(LanguageManager.GetString("BarcodeSelectManifestPage"), "", false, CurrentView.DriverManifestCollection.ToObservableCollection(), CurrentView.SelectedManifest, gridContent.Resources["manifestSelectionIndexItem"] as DataTemplate, IndexSelectionMode.SingleSelectOnly, 210);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion Changing Manifest


        #region Navigate To Details

        private void ListViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // The checks use exact type comparison, so subclasses of ListItem or
                // ManifestBarcode are rejected; a null Tag makes GetType throw, and the handler
                // below logs it.
                if (e != null && e.Item != null && e.Item.GetType() == typeof(ListItem) && ((ListItem)e.Item).Tag.GetType() == typeof(ManifestBarcode))
                {
                    var listItem = (ManifestBarcode)((ListItem)e.Item).Tag;

                    // The row's Tag is swapped for the instance with the same BarcodeId in
                    // BarcodeCollection; if none matches, the Tag's own instance is used.
                    foreach (ManifestBarcode barcode in CurrentView.BarcodeCollection)
                    {
                        if (barcode.BarcodeId == listItem.BarcodeId)
                        {
                            listItem = barcode;
                            break;
                        }
                    }

                    NavigateToDetails(listItem);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The details page receives the barcode together with the model's mode, collections, flags
        /// and selected manifest, through named Parameters.
        /// </summary>
        private void NavigateToDetails(ManifestBarcode barcode)
        {
            var detailsPage = new BarcodeDetailsPage
            {
                Parameters = {
                    { "Barcode", barcode },
                    { "ScanMode", CurrentView.ScanMode },
                    { "ExistingBarcodes", CurrentView.BarcodeCollection },
                    { "AssetScanningEnabled", CurrentView.AssetScanningEnabled },
                    { "ManualInputEnabled", CurrentView.ManualInputEnabled },
                    { "DriverManifestCollection", CurrentView.DriverManifestCollection },
                    { "SelectedManifest", CurrentView.SelectedManifest }
                }
            };
            // Removing before adding keeps a single subscription on this page object.
            detailsPage.Disappearing -= DetailsPage_Disappearing;
            detailsPage.Disappearing += DetailsPage_Disappearing;
            // The push is not awaited, so this method returns before navigation finishes.
            _ = WindowManager.PushAsync(detailsPage);
        }

        private void DetailsPage_Disappearing(object sender, EventArgs e)
        {
            try
            {
                // Only a BarcodeDetailsPage whose model asks for deletion triggers anything here;
                // any other sender is ignored.
                if (sender != null && sender.GetType() == typeof(BarcodeDetailsPage))
                {
                    var detailPage = (BarcodeDetailsPage)sender;
                    if (detailPage != null && detailPage.CurrentView != null && detailPage.CurrentView.ShouldDeleteBarcode)
                    {
                        // DeleteBarcode takes no argument, so the details page's barcode is made
                        // the selection first; the order of these two lines matters.
                        CurrentView.SelectedBarcode = detailPage.CurrentView.Barcode;
                        CurrentView.DeleteBarcode();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }


        #endregion Navigate To Details
    }
}
