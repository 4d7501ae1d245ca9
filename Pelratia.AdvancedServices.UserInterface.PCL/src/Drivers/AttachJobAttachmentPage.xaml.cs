/*
 * Shows the attachments of a job status change and lets the user open, replace, view or delete
 * them, picking its layout from the UI version reported for the running application. For version 2
 * the page hands its model to a static helper whose Delete and View commands act on it. Other
 * versions wire a tap area to a status picker, refresh totals and rebind buttons for one company.
 * Tapped list rows and "Navigate" actions open an edit page, and the file it returns replaces the
 * matching entry in the selected status change's upload collection.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.UserInterface.Controls;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.Core;
using Pelratia.DIP.Aldanor;
using Pelratia.Base.ObjectModel;
using ImageButton = Pelratia.Common.UI.ImageButton;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachJobAttachmentPage : SaveablePage<ViewModels.Drivers.AttachJobAttachmentModel>
    {
        /// <summary>
        /// UI version 2 takes the title from the driver settings' VehiclesSummary, and every other
        /// version, including unexpected values, uses the localized default title.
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
                        return AdvancedServices.Core.Application.LanguageManager.GetString("AttachJobAttachmentDefaultTitle");
                }
            }
        }

        /// <summary>
        /// Chosen by the same version switch as the title, and a new view instance is built on each
        /// read.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 2:
                        return new JobAttachmentsView();
                    default:
                        return new AttachJobAttachmentView();
                }
            }
        }

        public AttachJobAttachmentPage()
        {
            InitializeComponent();
            DisableContextCaching();
        }

        /// <summary>
        /// The base call runs first, and the later steps look up named controls in ContentView and
        /// use CurrentView.
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    // The default label sits before case 2, but label order does not matter in C#,
                    // so version 2 still takes its own branch.
                    default:
                        // FindByName returns null when the current view has no element of that
                        // name, so each lookup is null-checked. A tap on this box runs the status
                        // picker.
                        BoxView boxView = this.ContentView.FindByName<BoxView>("boxViewTap");
                        if (boxView != null)
                            boxView.GestureRecognizers.Add(new TapGestureRecognizer()
                                                                {
                                                                    Command = new Command(() => IndexPicker_Tapped(this, new EventArgs()))
                                                                });
                        if (this.CurrentView != null)
                            this.CurrentView.RefreshTotals();
                        BackwardCompatibilityCheck();
                        break;
                    case 2:
                        // The helper's commands act on this model, so the most recently
                        // initialized version-2 page is the one that Delete targets.
                        AttachJobAttachmentHelper.CurrentModel = this.CurrentView;
                        break;
                }
                ListView listViewItems = this.ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                {
                    // Removing the handler before adding it keeps a repeated InitializeCompleted
                    // from attaching it twice. Removing a handler that was never attached has no
                    // effect.
                    listViewItems.ItemTapped -= listViewItems_ItemTapped;
                    listViewItems.ItemTapped += listViewItems_ItemTapped;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Only Navigate actions are handled here. "Navigate" opens the model's selected file, and
        /// "Close" leaves the page. A Navigate action with any other message is dropped without
        /// reaching the base class, and other action types go to the base class.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            if (e.ActionType == ViewActionType.Navigate)
            {
                if (e.Message == "Navigate")
                {
                    this.Navigate(this.CurrentView.SelectedFile);
                    return;
                }
                else if (e.Message == "Close")
                {
                    // When forward navigation is disabled the page is popped from the window
                    // stack, and otherwise Finish ends it.
                    if (!CurrentView.EnableForwardNavigation)
                        WindowManager.PopAsync();
                    else
                        Finish();
                    return;
                }
            }
            else
                base.CurrentViewActionCompleted(sender, e);
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // The selection is cleared so the tapped row does not stay highlighted.
                ListView listViewItems = this.ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                    listViewItems.SelectedItem = null;
                // An item that is not a FileInfoDetails becomes null here, and Navigate then
                // returns without doing anything.
                this.Navigate(e.Item as FileInfoDetails);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot await it or observe its errors, so everything
        /// is caught and logged inside.
        /// </summary>
        private async void Navigate(FileInfoDetails fileInfoDetails)
        {
            try
            {
                if (this.CurrentView == null)
                    return;

                if (fileInfoDetails == null)
                    return;

                // The edit page gets a snapshot list of the current uploads and a flag that is
                // true only for UI version 2.
                FileInfoDetails fileInfoResult = await EditJobAttachmentPage.ChooseUpload(AdvancedServices.Core.Application.LanguageManager.GetString("JobAttachmentsAttachmentPageTitle"),
                    fileInfoDetails, AldanorCabinet.Drivers, this.CurrentView.SelectedStatusChange.JobAttachmentUploadCollection.ToList(), 
                    ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 2);

                // A null result leaves the upload collection unchanged.
                if (fileInfoResult == null)
                    return;

                // Each slot whose item equals the original is swapped for the returned file and
                // refreshed. For example, if the tapped file sits at index 3, slot 3 receives
                // fileInfoResult.
                for (int i = 0; i < this.CurrentView.SelectedStatusChange.JobAttachmentUploadCollection.Count; i++)
                {
                    if (this.CurrentView.SelectedStatusChange.JobAttachmentUploadCollection[i] == fileInfoDetails)
                    {
                        this.CurrentView.SelectedStatusChange.JobAttachmentUploadCollection[i] = fileInfoResult;
                        this.CurrentView.SelectedStatusChange.JobAttachmentUploadCollection[i].Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Picks a status change from the model's StatusChangeCollection using the
        /// jobSelectionIndexItem template stored in gridLayout's resources. If gridLayout is absent
        /// the selection is kept, but totals are still refreshed.
        /// </summary>
        private async void IndexPicker_Tapped(object sender, EventArgs e)
        {
            try
            {
                if (this.CurrentView == null)
                    return;
                Grid gridLayout = this.ContentView.FindByName<Grid>("gridLayout");
                if (gridLayout != null)
                {
                    this.CurrentView.SelectedStatusChange = await IndexPage.SelectItem(AdvancedServices.Core.Application.LanguageManager.GetString("AttachJobAttachmentStatusIndexTitle"),
                        "", false, this.CurrentView.StatusChangeCollection, this.CurrentView.SelectedStatusChange, gridLayout.Resources["jobSelectionIndexItem"] as DataTemplate);
                }
                this.CurrentView.RefreshTotals();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Applies only when the company id matches the one named here. It binds the delete button
        /// to the model's Delete command, and both the image button and the scanner button to Add.
        /// Any exception is discarded without logging.
        /// </summary>
        private void BackwardCompatibilityCheck()
        {
            try
            {
                if (AdvancedServices.Core.Application.CompanyId == CompanyLogic.Bravolin.COMPANY_ID)
                {
                    ImageButton buttonDelete = this.ContentView.FindByName<ImageButton>("buttonDelete");
                    if (buttonDelete != null)
                        buttonDelete.Command = this.CurrentView.Delete;
                    ImageButton buttonGetImage = this.ContentView.FindByName<ImageButton>("buttonGetImage");
                    if (buttonGetImage != null)
                        buttonGetImage.Command = this.CurrentView.Add;
                    ImageButton buttonScannerButton = this.ContentView.FindByName<ImageButton>("buttonScannerButton");
                    if (buttonScannerButton != null)
                        buttonScannerButton.Command = this.CurrentView.Add;
                }
            }
            catch { }
        }
    }


    /// <summary>
    /// Static state and commands for the version-2 attachments view, which bind to these members
    /// instead of to a page instance.
    /// </summary>
    public static class AttachJobAttachmentHelper
    {

        /// <summary>
        /// Set by a version-2 page during initialization. Until then it is null, and Delete does
        /// nothing.
        /// </summary>
        public static ViewModels.Drivers.AttachJobAttachmentModel CurrentModel;

        /// <summary>
        /// Created on first access and then reused for the rest of the process.
        /// </summary>
        public static ICommand Delete
        {
            get
            {
                if (delete == null)
                    delete = new DelegateCommand<object>(executeDelete);
                return delete;
            }
        }

        private static DelegateCommand<object> delete;

        /// <summary>
        /// Every upload of the current status change is deselected and only the tapped file is
        /// selected, so that DeleteFiles runs with just that one file selected. Arguments that are
        /// not FileInfoDetails are ignored.
        /// </summary>
        private static void executeDelete(object arg)
        {
            try
            {
                if (CurrentModel != null && arg is FileInfoDetails)
                {
                    FileInfoDetails fileInfoDetails = (FileInfoDetails)arg;
                    foreach (FileInfoDetails f in CurrentModel.SelectedStatusChange.JobAttachmentUploadCollection)
                    {
                        f.IsSelected = false;
                    }
                    fileInfoDetails.IsSelected = true;
                    CurrentModel.DeleteFiles();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public static ICommand View
        {
            get
            {
                if (view == null)
                    view = new DelegateCommand<object>(executeView);
                return view;
            }
        }

        private static DelegateCommand<object> view;

        /// <summary>
        /// Opens the image editor with a name/value collection holding the file's image source and
        /// its file name as the title. It does not use CurrentModel, so it works before any page
        /// has set the model.
        /// </summary>
        private static void executeView(object arg)
        {
            try
            {
                if (arg is FileInfoDetails)
                {
                    FileInfoDetails fileInfoDetails = (FileInfoDetails)arg;
                    NameValueItemCollection nameValueItems = new NameValueItemCollection();
                    nameValueItems.Add(new NameValueItem() { Key = "ImageSource", Value =  ImageSource.FromFile(fileInfoDetails.FileLocation) });
                    nameValueItems.Add(new NameValueItem() { Key = "Title", Value = fileInfoDetails.FileName });
                    WindowManager.PushAsync<ImageEditorPage>(nameValueItems);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
