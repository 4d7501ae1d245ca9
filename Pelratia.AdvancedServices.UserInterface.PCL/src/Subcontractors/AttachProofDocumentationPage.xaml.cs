/*
 * Runs a page for attaching proof files to a job status change. Once the data context has finished
 * loading asynchronously, it wires the delete button and the list tap handlers and sets the
 * pending-uploads label. The user picks a status change through an index page, edits an attachment
 * through the edit-attachment page, or deletes files through the view model. After each change,
 * and whenever the view model reports a custom "ItemLabel" action, the label is shown only while a
 * status change is selected and its upload collection is empty.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.IO;
using Pelratia.DIP.Aldanor;


namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    public partial class AttachProofDocumentationPage : BasicPage
    {
        /// <summary>
        /// Yields null when the binding context is of any other type.
        /// </summary>
        public AttachProofDocumentationModel CurrentView { get { return BindingContext as AttachProofDocumentationModel; } }

        public AttachProofDocumentationPage()
        {
            InitializeComponent();
        }
        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<AttachProofDocumentationModel>();
        }
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // Handlers are attached here rather than in the constructor, so they run only after
            // the view model has loaded.
            this.buttonDelete.Clicked += buttonDelete_Clicked;
            this.listViewItems.ItemTapped += listViewItems_ItemTapped;

            UpdateItemLabel();
        }
        public override void CurrentViewActionCompleted (object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted (sender, e);

            if ((e.ActionType == ViewActionType.Custom) && (e.Message == "ItemLabel"))
            {
                UpdateItemLabel();
            }
        }
        private async void listViewItems_ItemTapped (object sender, ItemTappedEventArgs e)
        {
            FileInfoDetails currentItem = new FileInfoDetails(e.Item as FileInfoDetails);
            // The last argument is true only when the cached UI version for this application is 2.
            FileInfoDetails updatedItem = await EditJobAttachmentPage.ChooseUpload
                ("Attachment Details", currentItem, AldanorCabinet.Proof, CurrentView.SelectedStatusChange.UploadCollection.ToList(),
                  (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 2));

            // Clearing the selection lets the same row be tapped again.
            this.listViewItems.SelectedItem = null;

            // A null result means the edit was cancelled, so the collection stays unchanged.
            if (updatedItem == null)
            {
                return;
            }

            // Every entry equal to the tapped item is replaced and refreshed, not just the first
            // one.
            for (int i = 0; i < CurrentView.SelectedStatusChange.UploadCollection.Count; i++)
            {
                if (CurrentView.SelectedStatusChange.UploadCollection[i] == e.Item)
                {
                    CurrentView.SelectedStatusChange.UploadCollection[i] = updatedItem;
                    CurrentView.SelectedStatusChange.UploadCollection[i].Refresh();
                }
            }
        }
        private async void IndexPicker_Tapped (object sender, EventArgs e)
        {
            AttachProofDocumentationModel viewModel = this.CurrentView;
            viewModel.SelectedStatusChange = await IndexPage.SelectItem<JobStatusChange>
                ("Select Job", "", false, CurrentView.StatusChangeCollection, CurrentView.SelectedStatusChange,
                 this.gridLayout.Resources["jobSelectionIndexItem"] as DataTemplate, IndexSelectionMode.None, 160);

            UpdateItemLabel();
        }
        private void buttonDelete_Clicked (object sender, EventArgs e)
        {
            CurrentView.DeleteFiles();
            UpdateItemLabel();
        }
        private void UpdateItemLabel ()
        {
            // A null selection hides the label, just as a non-empty upload collection does.
            if ((CurrentView.SelectedStatusChange != null) && (CurrentView.SelectedStatusChange.UploadCollection.Count == 0))
            {
                this.labelPendingUploads.IsVisible = true;
            }
            else
            {
                this.labelPendingUploads.IsVisible = false;
            }
        }
    }
}
