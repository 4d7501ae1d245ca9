/*
 * Lists files queued for upload to one job cabinet, lets the user edit each entry, and uploads
 * them from a toolbar button. Once initialisation completes, the list's item template and row
 * height are chosen by cabinet type, the tap handler is attached, and an Upload toolbar item is
 * added. Tapping a row opens the attachment editor and swaps its result into `FilesToUpload`. The
 * Upload command sends the files, empties the queue and refreshes totals. The
 * `labelPendingUploads` label is shown or hidden by the Upload command and by completed Cancel and
 * Delete actions.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base.IO;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.DIP.Aldanor;
using Pelratia.Base;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentUploadPage : DynamicPage
    {
        public FileUploadForJobViewModel CurrentView
        {
            get { return BindingContext as FileUploadForJobViewModel; }
        }

        public override string DefaultTitle
        {
            get { return "Attachments"; }
        }

        protected override ContentView DefaultView
        {
            get { return new DefaultViews.JobAttachmentUploadView(); }
        }

        public JobAttachmentUploadPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // `CurrentView` casts `BindingContext` to `FileUploadForJobViewModel`, so this type
            // must match or `CurrentView` returns null.
            base.InitializeDataContextAsync<FileUploadForJobViewModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            var listViewItems = ContentView.FindByName<ListView>("listViewItems");
            if (listViewItems != null)
            {
                // `JobFile` gets `jobAttachmentItemTemplate` with 85-high rows and `Driver` gets
                // `podItemTemplate` with 125-high rows. Any other cabinet type throws, uncaught
                // here, before the tap handler and the Upload button are added.
                switch (this.CurrentView.CabinetType)
                {
                    case AldanorCabinet.JobFile:
                        listViewItems.ItemTemplate = ContentView.Resources["jobAttachmentItemTemplate"] as DataTemplate;
                        listViewItems.RowHeight = 85;
                        break;

                    case AldanorCabinet.Driver:
                        listViewItems.ItemTemplate = ContentView.Resources["podItemTemplate"] as DataTemplate;
                        listViewItems.RowHeight = 125;
                        break;

                    default:
                        throw new NotImplementedException();
                }

                listViewItems.ItemTapped += listViewItems_ItemTapped;
            }

            // The Upload button is added even when the view has no `listViewItems`; only on UWP
            // does it get an icon, elsewhere it shows text only.
            this.ToolbarItems.Add(
                new ToolbarItem
                {
                    Text = "Upload",
                    IconImageSource = Device.RuntimePlatform == Device.UWP ? ToolBarIconHelper.GetName("check", ClientDataCache.ToolbarIconThemeMode) : null,
                    Command = new Command(() => {
                        this.CurrentView.UploadFiles();
                        // The queue is emptied as soon as `UploadFiles` returns, so the upload
                        // call must already hold whatever it needs from the list.
                        this.CurrentView.FilesToUpload.Clear();
                        this.CurrentView.RefreshTotals();
                        var labelPendingUploads = ContentView.FindByName<Label>("labelPendingUploads");
                        // With the queue now empty, the label is shown, the same state the Delete
                        // branch sets when the last file is removed.
                        if (labelPendingUploads != null) { labelPendingUploads.IsVisible = true; }
                    })
                });
        }

        public override void CurrentViewActionCompleted(object sender, Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // The label is looked up once for both cases, and every use checks it for null.
            var labelPendingUploads = ContentView.FindByName<Label>("labelPendingUploads");
            switch (e.ActionType)
            {
                case Base.ViewModel.ViewActionType.Cancel:
                    if (labelPendingUploads != null)
                    {
                        // On Cancel the label is hidden while files remain queued and shown when
                        // none are: 2 queued files hide it, 0 show it.
                        if (this.CurrentView.FilesToUpload.Count > 0) {
                            labelPendingUploads.IsVisible = false;
                        }
                        else {
                            labelPendingUploads.IsVisible = true;
                        }
                    }
                    break;
                case Base.ViewModel.ViewActionType.Custom:
                    if (e.Message == "Delete")
                    {
                        // Delete only changes the label once the last queued file is gone; while
                        // files remain, its visibility is left as it was.
                        if (this.CurrentView.FilesToUpload.Count <= 0) {

                            if (labelPendingUploads != null) {
                                labelPendingUploads.IsVisible = true;
                            }

                        }
                    }
                    break;
            }
        }

        async void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listViewItems = ContentView.FindByName<ListView>("listViewItems");
            if (listViewItems != null)
            {
                // The editor receives a new `FileInfoDetails` built from the tapped item, a
                // `ToList` snapshot of the queue, and a flag that is true only for UI version 2.
                var original = new FileInfoDetails(e.Item as FileInfoDetails);
                var edited = await EditJobAttachmentPage.ChooseUpload("Attachment Details", original, this.CurrentView.CabinetType, this.CurrentView.FilesToUpload.ToList(), ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 2);
                // The selection is cleared after the editor returns, whether or not it produced a
                // result.
                listViewItems.SelectedItem = null;
                // A null result leaves the queue unchanged.
                if (edited != null)
                {
                    for (int i = 0; i < this.CurrentView.FilesToUpload.Count; i++)
                    {
                        // Entries are matched by reference against the tapped item, not the object
                        // passed to the editor, and every matching slot is replaced.
                        if (this.CurrentView.FilesToUpload[i] == e.Item)
                        {
                            this.CurrentView.FilesToUpload[i] = edited;
                        }
                    }
                }
            }
        }
    }
}
