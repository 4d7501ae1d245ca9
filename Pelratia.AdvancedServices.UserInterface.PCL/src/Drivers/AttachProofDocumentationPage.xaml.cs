/*
 * Lets a driver attach proof-document files to a chosen status change, then view, replace or
 * delete them. A static helper holds lazily created Delete and View commands that act on the model
 * stored in CurrentModel, which the page stores when the client UI version is 2. The page picks
 * its title and content view by that UI version. In InitializeCompleted it wires named controls in
 * the loaded view: a tap box that opens the status-change picker, and a list whose tapped file is
 * replaced through the attachment editor. Navigation messages from the model either edit the
 * selected file or close the page.
 */
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.UserInterface.Controls;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    public static class AttachProofDocumentationHelper
    {
        /// <summary>
        /// Shared by every command in this helper and holds the model of the last version 2 page
        /// that initialized. It stays null until then, and executeDelete does nothing while it is
        /// null.
        /// </summary>
        public static AttachProofDocumentationModel CurrentModel;

        private static DelegateCommand<object> delete;

        private static DelegateCommand<object> view;


        public static System.Windows.Input.ICommand Delete
        {
            get
            {
                // Created on first access; later reads return the same command instance.
                if (delete == null)
                {
                    delete = new DelegateCommand<object>(executeDelete);
                }

                return delete;
            }
        }

        /// <summary>
        /// Clears IsSelected on every upload of the model's selected status change, then sets it on
        /// the tapped file. The selection that DeleteFiles sees is therefore just that one file.
        /// </summary>
        private static void executeDelete(object arg)
        {
            try
            {
                // An argument that is not a FileInfoDetails is ignored without any message.
                if (CurrentModel != null && arg is FileInfoDetails)
                {
                    var fileInfoDetails = (FileInfoDetails)arg;

                    foreach (var item in CurrentModel.SelectedStatusChange.UploadCollection)
                    {
                        item.IsSelected = false;
                    }

                    fileInfoDetails.IsSelected = true;

                    CurrentModel.DeleteFiles();
                }

            }

            catch (Exception exception)
            {
                // Errors are logged and not rethrown, so a failed delete does not reach the
                // caller.
                ErrorLogger.WriteLog(exception);
            }

        }


        public static System.Windows.Input.ICommand View
        {
            get
            {
                if (view == null)
                {
                    view = new DelegateCommand<object>(executeView);
                }

                return view;
            }
        }

        /// <summary>
        /// Passes the file's location as an image source under the key "ImageSource", and its name
        /// under "Title", as parameters to ImageEditorPage.
        /// </summary>
        private static void executeView(object arg)
        {
            try
            {
                if (arg is FileInfoDetails)
                {
                    var fileInfoDetails = (FileInfoDetails)arg;
                    var nameValueItemCollection = new NameValueItemCollection();

                    nameValueItemCollection.Add(new NameValueItem
                    {
                        Key = "ImageSource",
                        Value = ImageSource.FromFile(fileInfoDetails.FileLocation)
                    });

                    nameValueItemCollection.Add(new NameValueItem
                    {
                        Key = "Title",
                        Value = fileInfoDetails.FileName
                    });

                    WindowManager.PushAsync<ImageEditorPage>(nameValueItemCollection);
                }
            }

            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }
    }

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachProofDocumentationPage : SaveablePage<AttachProofDocumentationModel>
    {
        /// <summary>
        /// Kept in a field so InitializeCompleted can remove this same instance before adding it
        /// again.
        /// </summary>
        private TapGestureRecognizer boxViewTapRecognizer;
        /// <summary>
        /// UI version 2 takes its title from the driver setting VehiclesSummary. Any other version
        /// uses the localized default title.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                // The version is looked up on every read, not cached.
                var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;

                    default:
                        return Core.Application.LanguageManager.GetString("AttachProofDocumentationDefaultTitle");

                }
            }
        }

        /// <summary>
        /// Returns a new view instance on each read, chosen by the same UI version test as the
        /// title.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 2:
                        return new ProofDocumentsView();

                    default:
                        return new AttachProofDocumentationView();

                }
            }
        }

        public AttachProofDocumentationPage()
        {
            InitializeComponent();
            DisableContextCaching();
        }

        /// <summary>
        /// Runs the base step first, then wiring that depends on the UI version. The list tap
        /// handler is wired for every version.
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);


                var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 2:
                        // Gives the static helper this page's model, so the helper's Delete and
                        // View commands edit this page's uploads.
                        AttachProofDocumentationHelper.CurrentModel = CurrentView;
                        break;
                    default:

                        var boxView = ContentView.FindByName<BoxView>("boxViewTap");

                        if (boxView != null)
                        {
                            // In layouts other than version 2, tapping this box opens the status
                            // change picker. The one recognizer is removed before it is added, so a
                            // repeated InitializeCompleted leaves a single one.
                            boxViewTapRecognizer = boxViewTapRecognizer ?? new TapGestureRecognizer() { Command = new Command(() => { this.IndexPicker_Tapped(this, new EventArgs()); }) };
                            boxView.GestureRecognizers.Remove(boxViewTapRecognizer);
                            boxView.GestureRecognizers.Add(boxViewTapRecognizer);
                        }

                        // With no model yet, the totals refresh is skipped, but the compatibility
                        // check still runs.
                        if (CurrentView != null)
                        {
                            CurrentView.RefreshTotals();
                        }

                        BackwardCompatibilityCheck();

                        break;

                }

                // Unsubscribing before subscribing means repeated calls leave exactly one handler
                // on the list.
                if (ContentView.FindByName<ListView>("listViewItems") is ListView listView)
                {
                    listView.ItemTapped -= listViewItems_ItemTapped;
                    listView.ItemTapped += listViewItems_ItemTapped;
                }



            }

            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        /// <summary>
        /// A "Navigate" message opens the model's SelectedFile in the editor. A "Close" message
        /// pops the page when forward navigation is off and calls Finish otherwise. Other
        /// navigation messages do nothing, and non-navigation actions go to the base handler.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            if (e.ActionType == Base.ViewModel.ViewActionType.Navigation)
            {
                if (e.Message == "Navigate")
                {
                    Navigate(CurrentView.SelectedFile);
                }

                else if (e.Message == "Close")
                {
                    if (!CurrentView.EnableForwardNavigation)
                    {
                        WindowManager.PopAsync();
                    }

                    else
                    {
                        Finish();
                    }
                }
            }

            else
            {
                base.CurrentViewActionCompleted(sender, e);
            }
        }

        /// <summary>
        /// Clearing SelectedItem first drops the row highlight, so tapping the same row again still
        /// raises ItemTapped.
        /// </summary>
        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                if (ContentView.FindByName<ListView>("listViewItems") is ListView listView)
                {
                    listView.SelectedItem = null;
                }

                if (CurrentView == null)
                {
                    return;
                }

                // A tapped item that is not a FileInfoDetails becomes null, and Navigate returns
                // without action.
                Navigate(e.Item as FileInfoDetails);
            }

            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        /// <summary>
        /// Opens the attachment editor on a copy of the current uploads, passing true as the last
        /// argument only for UI version 2. It then puts the returned file in place of the original.
        /// Because the method is async void, its own try block is the only place errors after the
        /// await are caught.
        /// </summary>
        private async void Navigate(FileInfoDetails fileInfoDetails)
        {
            try
            {
                if (CurrentView == null || fileInfoDetails == null) return;

                var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                var fileInfoDetailsResult = await EditJobAttachmentPage.ChooseUpload(
                    Core.Application.LanguageManager.GetString("ProofDocumentsAttachmentPageTitle"),
                    fileInfoDetails,
                    DIP.Aldanor.AldanorCabinet.DriverProofDocument,
                    CurrentView.SelectedStatusChange.UploadCollection.ToList(),
                    uiVersion == 2 ? true : false);

                // A null result leaves the collection unchanged.
                if (fileInfoDetailsResult == null)
                {
                    return;
                }

                // Matches by reference and replaces every slot that holds the original object. For
                // example, if the tapped file sits at index 2 of 4 uploads, slot 2 gets the
                // returned object and is refreshed.
                for (var i = 0; i < CurrentView.SelectedStatusChange.UploadCollection.Count; i++)
                {
                    if (CurrentView.SelectedStatusChange.UploadCollection[i] == fileInfoDetails)
                    {
                        CurrentView.SelectedStatusChange.UploadCollection[i] = fileInfoDetailsResult;
                        CurrentView.SelectedStatusChange.UploadCollection[i].Refresh();
                    }
                }
            }

            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        /// <summary>
        /// Shows the status changes in a single-selection picker with the current one preselected,
        /// using the item template from gridLayout's resources. The result replaces
        /// SelectedStatusChange.
        /// </summary>
        async void IndexPicker_Tapped(object sender, EventArgs e)
        {
            try
            {
                if (CurrentView == null)
                {
                    return;
                }

                // If the view has no gridLayout, no picker is shown, but the totals are still
                // refreshed below.
                if (ContentView.FindByName<Grid>("gridLayout") is Grid grid)
                {
                    CurrentView.SelectedStatusChange = await IndexPage.SelectItem<AdvancedServices.Drivers.StatusChange>(
                        Core.Application.LanguageManager.GetString("AttachProofDocumentationStatusIndexTitle"),
                        "",
                        false,
                        CurrentView.StatusChangeCollection,
                        CurrentView.SelectedStatusChange,

                        grid.Resources["jobSelectionIndexItem"] as DataTemplate,
                        IndexSelectionMode.ClickSelectionInSingleMode,
                        210
                        );
                }


                CurrentView.RefreshTotals();
            }

            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        /// <summary>
        /// Only when the company id matches the constant tested here, binds the named delete button
        /// to the model's Delete command and both the get-image and scanner buttons to its Add
        /// command. Any error here is swallowed without being logged.
        /// </summary>
        void BackwardCompatibilityCheck()
        {
            try
            {
                if (Core.Application.CompanyId == CompanyLogic.Bravolin.COMPANY_ID)
                {
                    if (ContentView.FindByName<Common.UI.ImageButton>("buttonDelete") is Common.UI.ImageButton buttonDelete)
                    {
                        buttonDelete.Command = CurrentView.Delete;
                    }

                    if (ContentView.FindByName<Common.UI.ImageButton>("buttonGetImage") is Common.UI.ImageButton buttonImage)
                    {
                        buttonImage.Command = CurrentView.Add;
                    }

                    if (ContentView.FindByName<Common.UI.ImageButton>("buttonScannerButton") is Common.UI.ImageButton buttonScanner)
                    {
                        buttonScanner.Command = CurrentView.Add;
                    }
                }
            }
            catch
            {

            }
        }
    }
}
