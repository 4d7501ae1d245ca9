/*
 * Shows a barcode's pending upload attachments, lets the user tap one to replace it through an
 * attachment chooser, and reacts to action messages from the view model. The model loads
 * asynchronously, and only once it is ready does InitializeCompleted wire the tap handler to the
 * list in the content view and set the empty-list label. A chosen replacement is written back into
 * the barcode's upload collection in place of the tapped entry. The model's "ItemLabel" refresh
 * message and "Delete" remove message re-run the label update or the file deletion. Tap, delete
 * and label work log exceptions instead of letting them escape.
 */
using System;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.AdvancedServices.DataClient;
using Telerik.XamarinForms.Primitives;
using Telerik.XamarinForms.Input;
using Pelratia.Base.ViewModel;
using Application = Pelratia.AdvancedServices.Core.Application;
using Pelratia.Base.IO;
using Pelratia.AdvancedServices.UserInterface.Jobs;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class BarcodeAttachmentPage : DynamicPage
    {
        /// <summary>
        /// Null whenever BindingContext is not a BarcodeAttachmentModel, such as before the
        /// asynchronous load finishes.
        /// </summary>
        public BarcodeAttachmentModel CurrentView
        {
            get
            {
                return BindingContext as BarcodeAttachmentModel;
            }
        }

        public override string DefaultTitle
        {
            get
            {
                return Application.LanguageManager.GetString("BarcodeAttachmentsDefaultTitle");
            }
        }

        protected override ContentView DefaultView
        {
            get
            {
                // A new view instance is built on every read.
                return new DefaultViews.V1.BarcodeAttachmentView();
            }
        }

        public BarcodeAttachmentPage()
        {
            this.InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // The model loads asynchronously and InitializeCompleted runs later, so the controls
            // are wired there, not here.
            InitializeDataContextAsync<BarcodeAttachmentModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                var listViewItems = this.ContentView.FindByName<ListView>("listViewItems");

                // If the view has no control by this name, taps go unhandled.
                if (listViewItems != null)
                {
                    listViewItems.ItemTapped += new EventHandler<ItemTappedEventArgs>(listViewItems_ItemTapped);
                }

                UpdateItemLabel();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            switch (e.ActionType)
            {
                case Base.ViewModel.ViewActionType.Refresh:
                    // Only these exact message strings trigger work; other messages of the same
                    // action type get just the base handling.
                    if (e.Message == "ItemLabel")
                    {
                        UpdateItemLabel();
                    }
                    break;
                case Base.ViewModel.ViewActionType.Remove:
                    if (e.Message == "Delete")
                    {
                        Delete();
                    }
                    break;
            }
        }

        private async void listViewItems_ItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            try
            {
                // The chooser receives a new FileInfoDetails built from the tapped item, while
                // e.Item itself is kept for matching below.
                var source = new FileInfoDetails(e.Item as FileInfoDetails);
                // True only when the cached UI version for this application is exactly 2.
                var version2 = Core.ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 2;
                // The chooser gets a list copied from the collection as it stands at tap time.
                var pendingUploads = CurrentView.Barcode.UploadCollection.ToList();

                var result = await EditJobAttachmentPage.ChooseUpload(Core.Application.LanguageManager
                    .GetString("BarcodeAttachmentsAttachmentPageTitle"),
                    source,
                    DIP.Aldanor.AldanorCabinet.Jobs,

                    pendingUploads,
                    version2);

                var listViewItems = this.ContentView.FindByName<ListView>("listViewItems");

                if (listViewItems != null)
                {
                    // The selection is cleared whether or not the chooser returns a result.
                    listViewItems.SelectedItem = null;
                }

                // A null result means the chooser produced nothing, so the collection is left
                // unchanged.
                if (result == null)
                {
                    return;
                }

                for (int i = 0; i < CurrentView.Barcode.UploadCollection.Count; i++)
                {
                    // The object cast forces a reference comparison, so only slots holding the
                    // tapped instance itself are replaced, not entries that merely compare equal.
                    if ((object)CurrentView.Barcode.UploadCollection[i] == e.Item)
                    {
                        CurrentView.Barcode.UploadCollection[i] = result;
                        CurrentView.Barcode.UploadCollection[i].Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void Delete()
        {
            try
            {
                CurrentView.DeleteFiles();
                // The label is recomputed because the deletion may have emptied the collection.
                UpdateItemLabel();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void UpdateItemLabel()
        {
            try
            {
                Label label = this.ContentView.FindByName<Label>("labelPendingUploads");
                if (label != null)
                {
                    // The label shows only when a barcode exists and has zero uploads; with no
                    // barcode it is hidden.
                    if (CurrentView.Barcode != null && CurrentView.Barcode.UploadCollection.Count == 0)
                    {
                        label.IsVisible = true;
                    }
                    else
                    {
                        label.IsVisible = false;
                    }
                }

                // Every remaining item is refreshed so the list redraws its current state.
                for (int i = 0; i < CurrentView.Barcode.UploadCollection.Count; i++)
                {
                    CurrentView.Barcode.UploadCollection[i].Refresh();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
