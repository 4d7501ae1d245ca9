/*
 * Provides the view model for one document cabinet of a job: it loads the cabinet's stored files
 * through an asynchronous job-attachment service client, shows them as FilePreview items, and lets
 * the user browse, capture photos, flag items internal, email, delete and upload them. The
 * constructor subscribes the service completion events; Initialize or Fetch then starts a fetch
 * chosen by CabinetType, and the completion handlers hand their compressed result to
 * ProcessImageCollection, which fills the shared collection on the UI dispatcher. Newly captured
 * photos are added locally with no Url, and an empty Url is what RequiresUpload and UploadFiles
 * treat as pending, queuing those files as a zip batch with index data from GetIndexData. The view
 * is driven through OnActionCompleted with action names such as "Navigate", "UpdateView" and
 * "ShowToast". SelectedImage and the private index field move together so MoveBack and MoveNext
 * can step through the collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.DIP;
using Pelratia.DIP.Aldanor;
using Pelratia.Base;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Common.EmailService;
using DelegateCommand = Pelratia.Base.ViewModel.DelegateCommand<object>;
using Xamarin.Essentials;
using Xamarin.Forms;
using Address = Pelratia.AdvancedServices.Core.Address;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    /// <summary>
    /// SelectedJob and CabinetType must be set before Initialize or Fetch runs, because both read
    /// SelectedJob.JobGuid and cast SelectedJob to CompanyDataObject, and both switch on
    /// CabinetType to choose the service call.
    /// </summary>
    public class JobAttachmentsForCabinetModel : BaseView
    {
        #region Private Members

        /// <summary>
        /// Starts true; Initialize recalculates it through EnableAdding for the job attachments and
        /// POD cabinets from company settings and the running application.
        /// </summary>
        private bool enableAddingAttachments = true;
        private bool enableDeleting = true;

        /// <summary>
        /// Created once in the constructor, where the fetch and delete completion handlers are
        /// attached, so every completion event raised by this client is routed back to this
        /// instance.
        /// </summary>
        public JobAttachmentServiceClient jobAttachmentServiceClient;

        /// <summary>
        /// When the setter runs it also pushes CanBeDeleted to every preview loaded at that moment;
        /// Initialize sets it from AllowedToDelete or from the session role.
        /// </summary>
        private bool isDeleteVisible;
        private bool isInternalVisible;

        /// <summary>
        /// Guards Initialize so the service fetch and the visibility rules run only on the first
        /// call; setting AttachmentsFetched back to false makes the next Initialize fetch again.
        /// </summary>
        private bool attachmentsFetched;

        /// <summary>
        /// Position of SelectedImage in the collection, recomputed with IndexOf on every
        /// SelectedImage assignment, so it is -1 when nothing is selected or the selection is not
        /// in the collection.
        /// </summary>
        private int index;

        /// <summary>
        /// Cleared by Fetch and by the first Initialize, appended to by ProcessImageCollection and
        /// AddNewFile, and shrunk by the delete paths; the view binds to it through
        /// ImageDisplayItemCollection.
        /// </summary>
        private ObservableCollection<FilePreview> imageDisplayItemCollection = new ObservableCollection<FilePreview>();
        private FilePreview selectedImage;

        private DelegateCommand moveBack;
        private DelegateCommand moveNext;
        private DelegateCommand openAttachment;
        private DelegateCommand deleteImage;
        private DelegateCommand deleteImages;

        private DelegateCommand emailAttachment;
        private DelegateCommand emailSelected;
        public EmailServiceClient emailClient;
        /// <summary>
        /// Filled from the checked previews by Send and Delete; DeleteImages and EmailSelected work
        /// on whatever it holds when they run.
        /// </summary>
        private List<FilePreview> selectedImages = new List<FilePreview>();

        private DelegateCommand close;
        private DelegateCommand navigate;
        private FilePreview selectedDocument;
        private DelegateCommand documentSelected;
        private DelegateCommand send;
        private DelegateCommand delete;
        /// <summary>
        /// Becomes IsInternal on each photo captured through Add; the constructor reads it from a
        /// company setting that depends on the application identifier.
        /// </summary>
        private bool internalByDefault;
        private DelegateCommand add;
        /// <summary>
        /// Null means Initialize falls back to its creator id rule for IsInternalVisible; a value
        /// overrides that rule.
        /// </summary>
        private bool? allowedToChangeInternalState;
        private bool? allowedToDelete;
        private DelegateCommand toggleInternalState;
        /// <summary>
        /// Throttle flag for the Add command: cleared when a capture starts and set again by a
        /// three-second timer.
        /// </summary>
        private bool canGetUpload = true;

        #endregion

        /// <summary>
        /// Picks the company setting that decides whether new photos start internal by the running
        /// application's identifier; any other identifier gets false. CabinetType starts as the job
        /// attachments cabinet and may be changed before Initialize.
        /// </summary>
        public JobAttachmentsForCabinetModel()
        {
            switch (MasApplication.Current.ApplicationIdentifier)
            {
                case "com.pelratia.advancedservices.manifesthub":
                    internalByDefault = ClientDataCache.GetCompanySettingToType<bool>("AttachmentsDefaultInternalManifests");
                    break;
                case "com.pelratia.advancedservices.subcontractorhub":
                    internalByDefault = ClientDataCache.GetCompanySettingToType<bool>("AttachmentsDefaultInternalSubcontractors");
                    break;
                case "com.pelratia.advancedservices.customerserviceshub":
                    internalByDefault = ClientDataCache.GetCompanySettingToType<bool>("AttachmentsDefaultInternalTrackAndTrace");
                    break;
                default:
                    internalByDefault = false;
                    break;
            }

            attachmentsFetched = false;
            // Default cabinet; CabinetHeader, Fetch, Initialize, GetIndexData and the POD-specific
            // handling in ProcessImage all branch on this value.
            CabinetType = AldanorCabinet.DocStorageJobAttachmentsCabinet;

            jobAttachmentServiceClient = ServiceFactory.CreateJobAttachmentServiceClient();
            jobAttachmentServiceClient.FetchJobAttachmentsForJobCompleted += jobAttachmentServiceClient_FetchJobAttachmentsForJobCompleted;
            jobAttachmentServiceClient.FetchProofDocumentsForJobCompleted += jobAttachmentServiceClient_FetchProofDocumentsForJobCompleted;
            jobAttachmentServiceClient.FetchInvoicesForJobCompleted += jobAttachmentServiceClient_FetchInvoicesForJobCompleted;
            jobAttachmentServiceClient.DeleteJobAttachmentCompleted += jobAttachmentServiceClient_DeleteJobAttachmentCompleted;
        }

        /// <summary>
        /// Fixed row height of 90 that the base view exposes for list items.
        /// </summary>
        public override int RequestedItemHeight
        {
            get
            {
                return 90;
            }
        }

        public AldanorCabinet CabinetType { get; set; }
        public Job SelectedJob { get; set; }

        /// <summary>
        /// Setting this also sets CanBeDeleted on each preview already in the collection: every
        /// item follows the flag, except that when deletion is hidden an item with an empty Url
        /// stays deletable. Example: flag false, one item with Url "" and one with a Url gives true
        /// and false respectively. Items added later are not touched here; AddNewFile sets its own
        /// value.
        /// </summary>
        public bool IsDeleteVisible
        {
            get { return isDeleteVisible; }
            private set
            {
                isDeleteVisible = value;
                OnPropertyChanged("IsDeleteVisible");

                foreach (FilePreview filePreview in imageDisplayItemCollection)
                {
                    filePreview.CanBeDeleted = isDeleteVisible;
                    if (!isDeleteVisible && string.IsNullOrEmpty(filePreview.Url))
                        filePreview.CanBeDeleted = true;
                }
            }
        }

        public bool IsInternalVisible
        {
            get { return isInternalVisible; }
            private set
            {
                isInternalVisible = value;
                OnPropertyChanged("IsInternalVisible");
            }
        }

        public bool AttachmentsFetched
        {
            get { return attachmentsFetched; }
            set
            {
                attachmentsFetched = value;
                OnPropertyChanged("AttachmentsFetched");
            }
        }

        public bool EnableAdding
        {
            get { return enableAddingAttachments; }
            set
            {
                enableAddingAttachments = value;
                OnPropertyChanged("EnableAddingAttachments");
            }
        }

        public bool EnableDeleting
        {
            get { return enableDeleting; }
            set
            {
                enableDeleting = value;
                OnPropertyChanged("EnabledDeletingAttachments");
            }
        }

        /// <summary>
        /// Maps the cabinet to a localized resource key for the header; the PODs cabinet and any
        /// cabinet not listed share the PODs header text.
        /// </summary>
        public string CabinetHeader
        {
            get
            {
                switch (CabinetType)
                {
                    case AldanorCabinet.DocStorageJobAttachmentsCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsAttachmentsCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageInvoicesCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsInvoicesCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageQuestionnairesCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsQuestionnairesCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageTmsDocumentsCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsTmsDocumentsCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageTmsInvoicesCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsTmsInvoicesCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageVehicleCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsVehicleCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageDriverCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsDriverCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageCustomersCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsCustomerCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageSubcontractorsCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsSupplierCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageSubcontractorsInvoicesCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsSupplierInvoicesCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageLocationCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsLocationCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageStaffCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsStaffCabinetHeaderLabel");
                    case AldanorCabinet.DocStorageStaffExpenseCabinet:
                        return Application.LanguageManager.GetString("CabinetDocumentsStaffExpenseCabinetHeaderLabel");
                    case AldanorCabinet.DocStoragePODsCabinet:
                    default:
                        return Application.LanguageManager.GetString("CabinetDocumentsPodsCabinetHeaderLabel");
                }
            }
        }

        public ObservableCollection<FilePreview> ImageDisplayItemCollection
        {
            get { return imageDisplayItemCollection; }
        }

        /// <summary>
        /// Recomputing index here keeps MoveBack and MoveNext continuing from whichever item was
        /// selected last, whether by the view, by a command or by a removal.
        /// </summary>
        public FilePreview SelectedImage
        {
            get { return selectedImage; }
            set
            {
                selectedImage = value;
                index = ImageDisplayItemCollection.IndexOf(selectedImage);
                OnPropertyChanged("SelectedImage");
            }
        }

        public List<FilePreview> SelectedImages
        {
            get { return selectedImages; }
            set
            {
                selectedImages = value;
                OnPropertyChanged("SelectedImages");
            }
        }

        public ICommand MoveBack
        {
            get { return moveBack ?? (moveBack = new DelegateCommand(executeMoveBack)); }
        }

        /// <summary>
        /// Decrements index, then clamps it into the range 0 to Count-1. Example: on the first item
        /// index 0 becomes -1 and is clamped back to 0, so the selection stays put; with no
        /// selection, index -1 becomes -2 and is clamped to 0, selecting the first item.
        /// </summary>
        private void executeMoveBack(object arg)
        {
            if (ImageDisplayItemCollection.Count == 0)
                return;

            index--;

            if (index < 0)
                index = 0;

            // Covers an index left past the end after items were removed: with 3 items and a stale
            // index of 5, the decrement gives 4 and this clamp gives 2.
            if (index >= imageDisplayItemCollection.Count)
                index = imageDisplayItemCollection.Count - 1;

            SelectedImage = ImageDisplayItemCollection[index];
        }

        public ICommand MoveNext
        {
            get { return moveNext ?? (moveNext = new DelegateCommand(executeMoveNext)); }
        }

        /// <summary>
        /// Increments index, then clamps it into 0 to Count-1. Example: 3 items with index 2 gives
        /// 3, clamped to 2, so the last item stays selected; with no selection, -1 becomes 0 and
        /// the first item is selected.
        /// </summary>
        private void executeMoveNext(object arg)
        {
            if (ImageDisplayItemCollection.Count == 0)
                return;

            index++;

            if (index >= ImageDisplayItemCollection.Count)
                index = ImageDisplayItemCollection.Count - 1;

            if (index < 0)
                index = 0;

            SelectedImage = ImageDisplayItemCollection[index];
        }

        public ICommand OpenAttachment
        {
            get { return openAttachment ?? (openAttachment = new DelegateCommand(executeOpenAttachment)); }
        }

        /// <summary>
        /// Asks the view to open the selected item through the "OpenItem" navigation; with nothing
        /// selected the command does nothing.
        /// </summary>
        private void executeOpenAttachment(object arg)
        {
            if (SelectedImage != null)
                OnActionCompleted(ViewActionType.Navigate, "OpenItem");
        }

        public ICommand DeleteImage
        {
            get { return deleteImage ?? (deleteImage = new DelegateCommand(executeDeleteImage)); }
        }

        /// <summary>
        /// The loop leaves the last checked preview as the selection, so with items one and three
        /// checked, item three is the one deleted; with none checked, the existing selection is
        /// used.
        /// </summary>
        private async void executeDeleteImage(object arg)
        {
            foreach (FilePreview filePreview in ImageDisplayItemCollection)
            {
                if (filePreview.IsChecked)
                {
                    SelectedImage = filePreview;
                }
            }

            // When deletion is hidden, only a selection whose CanBeDeleted is true may go on,
            // which after the IsDeleteVisible setter means items with an empty Url; a null
            // selection falls through to the toast.
            if (IsDeleteVisible == false && SelectedImage != null && !SelectedImage.CanBeDeleted)
                return;

            if (SelectedImage != null)
            {
                if (await MessageWindow.ShowAsync(
                    Application.LanguageManager.GetString("CabinetDocumentsDeleteTitle"),
                    Application.LanguageManager.GetString("CabinetDocumentsDeleteMessage"),
                    MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
                {
                    // An item with a Url is stored on the server: a wait dialog is shown and the
                    // delete request sent, and the removal from the list and hiding of the dialog
                    // happen in DeleteJobAttachmentCompleted. An item without a Url exists only
                    // locally and is removed at once.
                    if (!string.IsNullOrEmpty(SelectedImage.Url))
                    {
                        WindowManager.ShowWaitDialog();
                        // The selected preview is sent compressed, together with the job GUID,
                        // haulier id and user name.
                        jobAttachmentServiceClient.DeleteJobAttachmentAsync(CompressionManager.ToCompressedString<FilePreview>(SelectedImage), SelectedJob.JobGuid, Application.HaulierId, Application.UserName);
                    }
                    else
                        RemoveFromList(SelectedImage);

                    // Raised right after the user confirms, before any server delete has
                    // completed.
                    OnActionCompleted(ViewActionType.UpdateView, "BoundObject");
                }
            }
            else
            {
                WindowManager.ShowToast("No item selected", ToastLength.Long);
            }
        }

        public ICommand DeleteImages
        {
            get { return deleteImages ?? (deleteImages = new DelegateCommand(executeDeleteImages)); }
        }

        /// <summary>
        /// Works on SelectedImages as they stand, so they must already be filled, for example by
        /// Send or Delete; returns silently when deletion is not visible. The confirmation is
        /// handled in the Closed event of a MessageWindow rather than by awaiting a result.
        /// </summary>
        private void executeDeleteImages(object arg)
        {
            if (IsDeleteVisible == false)
                return;

            if (SelectedImages.Count > 0)
            {
                var messageBox = new MessageWindow()
                {
                    Message = "Are you sure you wish to delete these attachments?",
                    Icon = MessageWindowIconEnum.Question,
                    Buttons = MessageWindowButtonEnum.YesNo,
                };

                messageBox.Closed += (sender, e) =>
                {
                    if (messageBox.MessageWindowResult == MessageWindowResultEnum.Yes)
                    {
                        // For each item: remove it, then select the item that now sits at the same
                        // position, or the last item when the removed one was at the end. Example:
                        // 4 items, removing position 3 leaves Count 3, and 3 >= 3 selects the item
                        // at position 2. A delete request follows for every item, whether or not
                        // it has a Url.
                        foreach (FilePreview filePreview in SelectedImages)
                        {
                            var currentIndex = imageDisplayItemCollection.IndexOf(filePreview);
                            imageDisplayItemCollection.Remove(filePreview);

                            if (currentIndex >= imageDisplayItemCollection.Count)
                            {
                                SelectedImage = imageDisplayItemCollection.LastOrDefault();
                            }
                            else
                            {
                                SelectedImage = imageDisplayItemCollection[currentIndex];
                            }
                            jobAttachmentServiceClient.DeleteJobAttachmentAsync(CompressionManager.ToCompressedString<FilePreview>(filePreview), SelectedJob.JobGuid, Application.HaulierId, Application.UserName);
                        }
                    }

                    OnActionCompleted(ViewActionType.UpdateView, "BoundObject");

                    // Cleared only after the loop has finished enumerating SelectedImages, since
                    // clearing a List<T> while enumerating it throws.
                    SelectedImages.Clear();
                };

                messageBox.ShowDialog();
            }
            else
            {
                WindowManager.ShowToast("No items selected", ToastLength.Long);
            }
        }

        public ICommand EmailAttachment
        {
            get { return emailAttachment ?? (emailAttachment = new DelegateCommand(executeEmailAttachment)); }
        }

        /// <summary>
        /// Attaches the Path of every displayed preview, checked or not; the subject needs
        /// SelectedJob.LatestStatus to be non-null.
        /// </summary>
        private void executeEmailAttachment(object arg)
        {
            if (ImageDisplayItemCollection.Count != 0 && EmailServiceClient != null)
            {
                var form = WindowManager.CreateEmailForm();
                form.EmailClient = EmailServiceClient;
                // Subject is a fixed prefix, the localized "JobNumber" label and the job id of the
                // latest status.
                form.Subject = "Attachments for " + CurrentLanguageManager.GetString("JobNumber") + ": " +
                               SelectedJob.LatestStatus.JobId;
                // Removes anything the new form starts with, so only the paths added below are
                // attached.
                form.Attachments.Clear();

                foreach (FilePreview preview in ImageDisplayItemCollection)
                {
                    form.Attachments.Add(preview.Path);
                }

                WindowManager.ShowDialog(form);
            }
            else
            {
                WindowManager.ShowToast("No items selected", ToastLength.Long);
            }
        }

        public ICommand EmailSelected
        {
            get { return emailSelected ?? (emailSelected = new DelegateCommand(executeEmailSelected)); }
        }

        /// <summary>
        /// Same flow as EmailAttachment, but attaches only the paths in SelectedImages, which Send
        /// fills from the checked previews.
        /// </summary>
        private void executeEmailSelected(object arg)
        {
            if (selectedImages.Count != 0 && EmailServiceClient != null)
            {
                var form = WindowManager.CreateEmailForm();
                form.EmailClient = EmailServiceClient;
                form.Subject = "Attachments for " + CurrentLanguageManager.GetString("JobNumber") + ": " +
                               SelectedJob.LatestStatus.JobId;
                form.Attachments.Clear();

                foreach (FilePreview preview in selectedImages)
                {
                    form.Attachments.Add(preview.Path);
                }

                WindowManager.ShowDialog(form);
            }
            else
            {
                WindowManager.ShowToast("No items selected", ToastLength.Long);
            }
        }

        /// <summary>
        /// Created by the service factory on first read and reused afterwards; a client assigned to
        /// the public emailClient field beforehand is used instead.
        /// </summary>
        public EmailServiceClient EmailServiceClient
        {
            get
            {
                if (emailClient == null)
                    emailClient = ServiceFactory.CreateEmailServiceClient();

                return emailClient;
            }
        }

        public ICommand Close
        {
            get { return close ?? (close = new DelegateCommand(executeClose)); }
        }

        /// <summary>
        /// RequiresUpload returns null when the user dismisses the prompt, and then the view stays
        /// open. True uploads with scaling and then closes; false closes without uploading.
        /// </summary>
        private async void executeClose(object arg)
        {
            // Check if we have any images that need uploading by examining the URL.
            // If it's missing it means it has not been uploaded.
            var upload = await RequiresUpload();

            if (upload != null)
            {
                if (upload == true)
                {
                    await UploadFiles(true);
                }

                OnActionCompleted(ViewActionType.Navigate, "Close");
            }
        }

        public ICommand Navigate
        {
            get { return navigate ?? (navigate = new DelegateCommand(executeNavigate)); }
        }

        /// <summary>
        /// Forwards the argument's string form as the navigation target; a null argument is
        /// ignored.
        /// </summary>
        private void executeNavigate(object arg)
        {
            if (arg != null)
            {
                OnActionCompleted(ViewActionType.Navigate, arg.ToString());
            }
        }

        public FilePreview SelectedDocument
        {
            get { return selectedDocument; }
            set
            {
                // The field is assigned and the change announced only when OnPropertyChanging
                // accepts the move from the old value to the new one.
                if (OnPropertyChanging(selectedDocument, value))
                {
                    selectedDocument = value;
                    OnPropertyChanged("SelectedDocument");
                }
            }
        }

        public ICommand DocumentSelected
        {
            get { return documentSelected ?? (documentSelected = new DelegateCommand(executeDocumentSelected)); }
        }

        /// <summary>
        /// Only a FilePreview argument is accepted; it becomes SelectedDocument before the view is
        /// told to navigate to "DocumentSelected".
        /// </summary>
        private void executeDocumentSelected(object arg)
        {
            if (arg != null && arg is FilePreview)
            {
                SelectedDocument = arg as FilePreview;
                OnActionCompleted(ViewActionType.Navigate, "DocumentSelected");
            }
        }

        public ICommand Send
        {
            get { return send ?? (send = new DelegateCommand(executeSend)); }
        }

        /// <summary>
        /// Returns silently unless the selection list, collection, email client, job and its latest
        /// status all exist. It then rebuilds SelectedImages from the checked previews before
        /// asking the view to navigate to "Send".
        /// </summary>
        private void executeSend(object arg)
        {
            if (SelectedImages == null || ImageDisplayItemCollection == null || EmailServiceClient == null || SelectedJob == null ||
                SelectedJob.LatestStatus == null)
                return;

            SelectedImages.Clear();

            foreach (FilePreview filePreview in ImageDisplayItemCollection)
            {
                if (filePreview.IsChecked == true)
                    SelectedImages.Add(filePreview);
            }

            OnActionCompleted(ViewActionType.Navigate, "Send");
        }

        public ICommand Delete
        {
            get { return delete ?? (delete = new DelegateCommand(executeDelete)); }
        }

        /// <summary>
        /// Rebuilds SelectedImages from the checked previews, shows a toast and stops when none are
        /// checked, and asks for confirmation. Unlike DeleteImages it does not check
        /// IsDeleteVisible.
        /// </summary>
        private async void executeDelete(object arg)
        {
            SelectedImages.Clear();

            foreach (FilePreview filePreview in ImageDisplayItemCollection)
            {
                if (filePreview.IsChecked == true)
                    SelectedImages.Add(filePreview);
            }

            if (SelectedImages.Count < 1)
            {
                WindowManager.ShowToast("No items selected", ToastLength.Long);
                return;
            }

            // The two-button ShowAsync overload yields true only for the "Yes" choice; anything
            // else stops here without deleting.
            if (!await MessageWindow.ShowAsync("Are you sure you wish to delete these attachments?", "Delete attachments", "Yes", "No"))
            {
                return;
            }

            // Each confirmed preview is removed locally and a delete request is sent for it,
            // whatever its Url; the view is then told to navigate to "Delete".
            foreach (FilePreview filePreview in SelectedImages)
            {
                ImageDisplayItemCollection.Remove(filePreview);
                jobAttachmentServiceClient.DeleteJobAttachmentAsync(CompressionManager.ToCompressedString<FilePreview>(filePreview), SelectedJob.JobGuid, Application.HaulierId, Application.UserName);
            }

            OnActionCompleted(ViewActionType.Navigate, "Delete");
        }

        /// <summary>
        /// Starts from the company setting read in the constructor; a caller may change it before
        /// photos are captured.
        /// </summary>
        public bool InternalByDefault
        {
            get { return internalByDefault; }
            set { internalByDefault = value; }
        }

        public ICommand Add
        {
            get { return add ?? (add = new DelegateCommand(executeAdd)); }
        }

        /// <summary>
        /// Taps within three seconds of a capture starting are ignored: the flag is cleared and a
        /// one-shot timer sets it again. Any exception, including one from the camera, is logged
        /// rather than rethrown, since an exception escaping an async void method is not caught by
        /// the caller.
        /// </summary>
        private async void executeAdd(object arg)
        {
            try
            {
                if (!canGetUpload)
                    return;

                // Returning false from the callback makes Device.StartTimer run it once only. The
                // timer starts before the camera opens, so the three seconds count from the tap,
                // not from when the photo returns.
                Device.StartTimer(new TimeSpan(0, 0, 3), () =>
                {
                    canGetUpload = true;
                    return false;
                });
                
                canGetUpload = false;

                // The result is a path that may carry further text after a '#'; ProcessImage
                // splits on that character.
                string result = await CameraManager.TakePhoto(ClientDataCache.DisableSimpleCamera);

                if (result != null && !string.IsNullOrEmpty(result))
                {
                    ProcessImage(result);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Rejects empty results and shows a toast when the file cannot be found. It then splits on
        /// '#': the first part is the location and the last part the access token, so
        /// "dir/photo.jpg#tok" gives location "dir/photo.jpg", token "tok", and file name
        /// "photo.jpg" from the final separator-delimited piece. Without a '#', the location and
        /// the token are the same string.
        /// </summary>
        private void ProcessImage(string result)
        {
            if (string.IsNullOrEmpty(result))
                return;

            if (!DependencyService.Get<IFileHelper>().FileExists(result))
            {
                OnActionCompleted(ViewActionType.ShowToast, Application.LanguageManager.GetString("CabinetDocumentsErrorImageNotFound"));
                return;
            }

            var parts = result.Split('#');

            FileInfoDetails file = new FileInfoDetails
            {
                FileLocation = parts.First(),
                AccessToken = parts.Last(),
                FileName = parts.First().Split(DependencyService.Get<IFileHelper>().DirectorySeparator).LastOrDefault(), 
                IsInternal = InternalByDefault
            };

            // For the POD cabinet, slot 0 of AdditionalData is left blank and slot 1 holds the
            // capture time as a string; GetIndexData parses slot 1 back and uses the current time
            // if it cannot be parsed.
            if (CabinetType == AldanorCabinet.DocStoragePODsCabinet)
            {
                file.AdditionalData[0] = "";
                file.AdditionalData[1] = DateFunctions.DateTimeString(DateTime.Now);
            }

            if (file != null)
            {
                AddNewFile(file);
            }
        }

        /// <summary>
        /// Builds a preview with the cabinet's name and marks it deletable, so a photo not yet
        /// uploaded can always be removed. A preview whose Path is already shown is ignored without
        /// any message.
        /// </summary>
        public async void AddNewFile(FileInfoDetails file)
        {
            FilePreview preview = FilePreview.FromFileInfoDetails(file, CabinetType.ToString());
            preview.CanBeDeleted = true;

            // Avoid duplicates.
            var duplicate = ImageDisplayItemCollection.Where(o => o.Path == preview.Path).FirstOrDefault();

            if (duplicate == null)
            {
                string path = preview.Path;
                string filename = preview.Filename;

                // Names over 50 characters are refused with a localized toast that includes the
                // name, and nothing is added: a 51-character name is rejected, a 50-character one
                // is accepted.
                if (filename.Length > 50)
                {
                    OnActionCompleted(ViewActionType.ShowToast, string.Format(Application.LanguageManager.GetString("CabinetDocumentsErrorImageFileNameTooLong"), preview.Filename));
                    return;
                }

                // Selecting the new item also moves index to the end of the list, so MoveBack and
                // MoveNext continue from there.
                ImageDisplayItemCollection.Add(preview);
                SelectedImage = preview;

                // This delay is needed to IOS to initialize the listview properly.
                if (Device.RuntimePlatform == "iOS")
                {
                    await Task.Delay(400);
                }

                // Asks the view to scroll to the new selection after any iOS delay.
                OnActionCompleted(ViewActionType.UpdateView, "ScrollToSelected");
            }
        }

        /// <summary>
        /// Three-state result: false without any prompt when every preview has a Url; otherwise the
        /// user chooses between two localized answers, the positive one giving true, the negative
        /// one false, and any other result, such as a dismissal, null. Example: three previews with
        /// one empty Url brings up the prompt.
        /// </summary>
        public async Task<bool?> RequiresUpload()
        {
            bool? upload = false;

            // Ask to upload only if an image thumbnail is not available.
            foreach (FilePreview preview in ImageDisplayItemCollection)
            {
                if (string.IsNullOrEmpty(preview.Url))
                {
                    upload = true;
                    break;
                }
            }

            if (upload == true)
            {
                var message = Application.LanguageManager.GetString("CabinetDocumentsUploadLabel");
                var positiveResponse = Application.LanguageManager.GetString("CabinetDocumentsPositiveResponse");
                var negativeResponse = Application.LanguageManager.GetString("CabinetDocumentsNegativeResponse");    

                // The answer is matched by its text, so if both localized labels were equal the
                // positive branch would always win.
                string result = await MessageWindow.ShowAsync(message, new string[] { positiveResponse, negativeResponse });

                if (result == positiveResponse)
                {
                    upload = true;
                }
                else if (result == negativeResponse)
                {
                    upload = false;
                }
                else
                {
                    upload = null;              // User has cancelled, Abort.
                }
            }

            return upload;
        }

        /// <summary>
        /// Collects every preview with an empty Url and prepares it by file extension, taken as the
        /// text after the last '.' in its location and uppercased. JPG, JPEG and BMP files get an
        /// optional scaled stream and an asynchronously made thumbnail; PNG files are sent as a new
        /// record holding only file name, description, location, internal flag and a thumbnail;
        /// anything else is sent unchanged.
        /// </summary>
        public async Task UploadFiles(bool scale)
        {
            List<FileInfoDetails> filesToUpload = new List<FileInfoDetails>();

            // Ask to upload only if an image thumbnail is not available.
            foreach (FilePreview preview in ImageDisplayItemCollection)
            {
                if (string.IsNullOrEmpty(preview.Url))
                {
                    var file = preview.ToFileInfoDetails();
                    var fileHelper = DependencyService.Get<IFileHelper>();
                    // Example: "photo.final.jpg" gives "JPG"; a location with no '.' yields the
                    // whole uppercased location and falls to the default branch.
                    string extension = file.FileLocation.Split('.').LastOrDefault().ToUpper();

                    switch (extension)
                    {
                        case "JPG":
                        case "JPEG":
                        case "BMP":
                            // With scale false the scaled stream is set to null, so only the
                            // original file and its thumbnail go into the batch.
                            if (scale == true)
                                file.ScaledImageStream = await fileHelper.AttemptToScaleImageAsync(file);
                            else
                                file.ScaledImageStream = null;

                            file.Thumbnail = await fileHelper.CreateThumbnailAsync(file, 60, 60, 80);
                            filesToUpload.Add(file);
                            break;
                        case "PNG":
                            // Fields not copied into this new record, such as the access token and
                            // AdditionalData, are not sent for PNG files.
                            filesToUpload.Add(new FileInfoDetails
                                {
                                    FileName = file.FileName,
                                    Description = file.Description,
                                    FileLocation = file.FileLocation,
                                    IsInternal = file.IsInternal,
                                    Thumbnail = fileHelper.CreateThumbnail(file, 60, 60, 80)
                                });
                            break;
                        default:
                        {
                            filesToUpload.Add(file);
                        }
                            break;
                    }
                }
            }

            // Nothing is queued and no message shown when no preview is pending; otherwise the
            // files and their serialized index data are queued as a zip batch before a warning
            // message is shown.
            if (filesToUpload.Count > 0)
            {
                BatchItem.QueueZipFile(GetIndexData(filesToUpload), filesToUpload, null);

                MessageWindow.Show(Application.LanguageManager.GetString("CabinetDocumentsUploadMessage"), MessageWindowIconEnum.Warning);
            }
        }

        /// <summary>
        /// Builds one Index per file, whose entry collection is positional, so the order of values
        /// is what the cabinet's index fields receive; the list is returned serialized as a string.
        /// Under Backup authentication the job's RefGuid and its own company id replace the job
        /// GUID and the application's company id, the same rule Initialize uses.
        /// </summary>
        private string GetIndexData(List<FileInfoDetails> filesToUpload)
        {
            string jobGuid = SelectedJob.JobGuid;
            int companyId = Application.CompanyId;

            // Use XRef GUID as Backup if required and Subcontractor is common!
            if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.Backup)
            {
                jobGuid = SelectedJob.RefGuid;
                companyId = ((CompanyDataObject)SelectedJob).CompanyId;
            }

            var indices = new List<Pelratia.AdvancedServices.Aldanor.Index>();

            foreach (FileInfoDetails file in filesToUpload)
            {
                // A cabinet not handled by the switch keeps this empty Index, which still gets its
                // Filename set and is added to the list.
                Pelratia.AdvancedServices.Aldanor.Index index = new Pelratia.AdvancedServices.Aldanor.Index();
                
                switch (CabinetType)
                {
                    case AldanorCabinet.DocStorageJobAttachmentsCabinet:
                        // Job attachment entries: job GUID, company id, description, internal flag
                        // and the bare file name from System.IO.Path.GetFileName.
                        index = new Pelratia.AdvancedServices.Aldanor.Index
                        {
                            Cabinet = "DocStorageJobAttachmentsCabinet",
                            EntryCollection = {
                                jobGuid,
                                companyId.ToString(),
                                file.Description,
                                file.IsInternal.ToString(),
                                System.IO.Path.GetFileName(file.FileName),
                            }
                        };
                        break;
                    case AldanorCabinet.DocStoragePODsCabinet:
                        // POD entries pull job references, the capture time parsed from
                        // AdditionalData slot 1 (current time if unparsable) and the delivery date
                        // (current time if null). One entry is chosen by the job's company id
                        // among the delivery diary line, the first address line and Reference2.
                        // The last entries are fixed literals.
                        index = new Pelratia.AdvancedServices.Aldanor.Index
                        {
                            Cabinet = "DocStoragePODsCabinet",
                            EntryCollection = {
                                jobGuid,
                                companyId.ToString(),
                                file.Description,
                                file.IsInternal.ToString(),
                                SelectedJob.LatestStatus.JobId,
                                SelectedJob.CustomerReference,
                                file.AdditionalData[0],
                                SelectedJob.CompanyManpack3Reference,
                                DateFunctions.DateTimeString(DateTime.TryParse(file.AdditionalData[1], out DateTime additionalData) ? additionalData : DateTime.Now),
                                System.IO.Path.GetFileName(file.FileName),
                                DateFunctions.DateTimeString(SelectedJob.DeliveryDateTime ??
                                DateTime.Now),
                                ((CompanyDataObject)SelectedJob).CompanyId == CompanyLogic.MelteMex.COMPANY_ID ? SelectedJob.GetDeliveryDiaryLine() : ((CompanyDataObject)SelectedJob).CompanyId == CompanyLogic.Evvarex.COMPANY_ID ? ((Address)SelectedJob.ToAddress).AddressLine1 : SelectedJob.Reference2,
                                SelectedJob.Reference3,
                                SelectedJob.StageNumber.ToString(),
                                SelectedJob.VehicleRegistration.ToString(),
                                SelectedJob.Goods.Count > 0 ? SelectedJob.Goods.FirstOrDefault().Value : "",
                                SelectedJob.Conformed,
                                "0 0",
                                "",
                                "Y"
                        }
                        };
                        break;
                    case AldanorCabinet.DocStorageInvoicesCabinet:
                        index = new Pelratia.AdvancedServices.Aldanor.Index
                        {
                            Cabinet = "DocStorageInvoicesCabinet",
                            EntryCollection = {
                                jobGuid,
                                companyId.ToString(),
                                file.Description,
                                file.IsInternal.ToString(),
                                SelectedJob.CompanyManpack3Reference,
                                "TODO",
                                "TODO",
                                System.IO.Path.GetFileName(file.FileName),
                                "TODO",
                            }
                        };
                        break;
                }
                // Filename keeps the file name as stored, while the entries above use only its
                // final path component.
                index.Filename = file.FileName;
                indices.Add(index);
            }

            return CompressionManager.SerializeTypeToString<List<Pelratia.AdvancedServices.Aldanor.Index>>(indices);
        }

        /// <summary>
        /// Null leaves IsInternalVisible to the creator id rule in Initialize.
        /// </summary>
        public bool? AllowedToChangeInternalState
        {
            get { return allowedToChangeInternalState; }
            set { allowedToChangeInternalState = value; }
        }

        /// <summary>
        /// Null leaves IsDeleteVisible to the session role check in Initialize.
        /// </summary>
        public bool? AllowedToDelete
        {
            get { return allowedToDelete; }
            set { allowedToDelete = value; }
        }

        public ICommand ToggleInternalState
        {
            get { return toggleInternalState ?? (toggleInternalState = new DelegateCommand(executeToggleInternalState)); }
        }

        /// <summary>
        /// The toggle request is built from the selection before its local flag is flipped, so it
        /// carries the state being changed from. The local flag flips at once without waiting for
        /// the service, and the message and image properties are announced so the view refreshes.
        /// </summary>
        private void executeToggleInternalState(object arg)
        {
            if (SelectedImage != null)
            {
                jobAttachmentServiceClient.ToggleInternalStateAsync(CompressionManager.ToCompressedString<FilePreview>(SelectedImage));
                SelectedImage.IsInternal = !SelectedImage.IsInternal;
                OnPropertyChanged("InternalStateMessage");
                OnPropertyChanged("InternalStateImage");
            }
        }

        /// <summary>
        /// Empty when nothing is selected; otherwise one of two fixed English texts chosen by the
        /// selection's IsInternal.
        /// </summary>
        public string InternalStateMessage
        {
            get
            {
                if (SelectedImage == null)
                    return "";

                if (SelectedImage.IsInternal)
                {
                    return
                        "The attachment is internal it is not displayed to your customers.";
                }
                else
                {
                    return "The attachment is visible to your customers.";
                }
            }
        }

        #region Public Methods

        /// <summary>
        /// Clears the list and starts the fetch for the current cabinet; results arrive through the
        /// completion handlers. It always uses the job's GUID and the job's company id, without the
        /// Backup rule that Initialize applies; any cabinet other than PODs, job attachments or
        /// invoices throws NotImplementedException.
        /// </summary>
        public override void Fetch()
        {
            imageDisplayItemCollection.Clear();

            switch (CabinetType)
            {
                case AldanorCabinet.DocStoragePODsCabinet:
                    jobAttachmentServiceClient.FetchProofDocumentsForJobAsync(SelectedJob.JobGuid, ((CompanyDataObject)SelectedJob).CompanyId);
                    break;
                case AldanorCabinet.DocStorageJobAttachmentsCabinet:
                    jobAttachmentServiceClient.FetchJobAttachmentsForJobAsync(SelectedJob.JobGuid, ((CompanyDataObject)SelectedJob).CompanyId);
                    break;
                case AldanorCabinet.DocStorageInvoicesCabinet:
                    jobAttachmentServiceClient.FetchInvoicesForJobAsync(SelectedJob.JobGuid, ((CompanyDataObject)SelectedJob).CompanyId);
                    break;

                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// On the first call only: clears the list, decides internal and delete visibility, and
        /// starts the fetch. AttachmentsFetched is set as soon as the request is sent, not when it
        /// completes. On every call it then recalculates EnableAdding and EnableDeleting for the
        /// cabinet and application.
        /// </summary>
        public override void Initialize()
        {
            if (AttachmentsFetched == false)
            {
                imageDisplayItemCollection.Clear();

                if (AllowedToChangeInternalState.HasValue)
                {
                    IsInternalVisible = AllowedToChangeInternalState.Value;
                }
                else
                {
                    // With no explicit permission, internal controls are shown only for a creator
                    // id of 1; otherwise IsInternalVisible keeps its earlier value, false on a new
                    // instance.
                    if (Application.CreatorId == 1)
                        IsInternalVisible = true;
                }

                if (AllowedToDelete.HasValue)
                {
                    IsDeleteVisible = AllowedToDelete.Value;
                }
                else
                {
                    // With no explicit permission, delete controls are shown for the two named
                    // session roles; any other role leaves IsDeleteVisible unchanged.
                    if (Application.Session["MM_UserAuthorization"] == "CompanyAdmin" || 
                        Application.Session["MM_UserAuthorization"] == "Administrator")
                        IsDeleteVisible = true;
                }

                string jobGuid = SelectedJob.JobGuid;
                int companyId = Application.CompanyId;

                // Use XRef GUID as Backup if required and Subcontractor is common!
                if (MasApplication.Current.AuthenticationMethod == AuthenticationMethods.Backup)
                {
                    jobGuid = SelectedJob.RefGuid;
                    companyId = ((CompanyDataObject)SelectedJob).CompanyId;
                }

                // Same cabinet-to-call mapping as Fetch, including the NotImplementedException for
                // other cabinets, which leaves AttachmentsFetched false.
                switch (CabinetType)
                {
                    case AldanorCabinet.DocStoragePODsCabinet:
                        jobAttachmentServiceClient.FetchProofDocumentsForJobAsync(jobGuid, companyId);
                        break;
                    case AldanorCabinet.DocStorageJobAttachmentsCabinet:
                        jobAttachmentServiceClient.FetchJobAttachmentsForJobAsync(jobGuid, companyId);
                        break;
                    case AldanorCabinet.DocStorageInvoicesCabinet:
                        jobAttachmentServiceClient.FetchInvoicesForJobAsync(jobGuid, companyId);
                        break;
                    default:
                        throw new NotImplementedException();
                }

                AttachmentsFetched = true;
            }

            // Runs on every Initialize; the invoices cabinet and any other cabinet leave the
            // adding and deleting flags as they were.
            switch (CabinetType)
            {
                case AldanorCabinet.DocStorageJobAttachmentsCabinet:
                    // For the three known applications, each flag is the inverse of its company
                    // "Disable" setting.
                    switch (MasApplication.Current.ApplicationIdentifier)
                    {
                        case "com.pelratia.advancedservices.manifesthub":
                            EnableAdding = !ClientDataCache.GetCompanySettingToType<bool>("DisableAddingAttachmentsManifests");
                            EnableDeleting = !ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingAttachmentsManifests");
                            break;
                        case "com.pelratia.advancedservices.subcontractorhub":
                            EnableAdding = !ClientDataCache.GetCompanySettingToType<bool>("DisableAddingAttachmentsSubcontractors");
                            EnableDeleting = !ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingAttachmentsSubcontractors");
                            break;
                        case "com.pelratia.advancedservices.customerserviceshub":
                            EnableAdding = !ClientDataCache.GetCompanySettingToType<bool>("DisableAddingAttachmentsTrackAndTrace");
                            EnableDeleting = !ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingAttachmentsTrackAndTrace");
                            break;
                        // Any other application always allows adding, and allows deleting only for
                        // a creator id of 1.
                        default:
                            EnableAdding = true;
                            if (Application.CreatorId == 1)
                                EnableDeleting = true;
                            else
                                enableDeleting = false;
                            break;
                    }
                    break;
                case AldanorCabinet.DocStoragePODsCabinet:
                    switch (MasApplication.Current.ApplicationIdentifier)
                    {
                        case "com.pelratia.advancedservices.manifesthub":
                            EnableAdding = !ClientDataCache.GetCompanySettingToType<bool>("DisableAddingPodDocumentsManifests");
                            EnableDeleting = !ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingPodDocumentsManifests");
                            // After a completed job status, a further company setting can turn
                            // adding off again. Example: the disable setting is false so adding is
                            // on; the status is complete and the prevent setting is true, so
                            // adding ends up off. No status lookup is made when adding is already
                            // off or the job has no latest status.
                            if (EnableAdding && SelectedJob != null && SelectedJob.LatestStatus != null)
                            {
                                var status = JobStatus.Fetch(SelectedJob.LatestStatus.StatusCode, SelectedJob.LatestStatus.StatusExtra, ((CompanyDataObject)SelectedJob).CompanyId);

                                if (status != null && status.IsCompleteStatus)
                                {
                                    EnableAdding = !ClientDataCache.GetCompanySettingToType<bool>("PreventPodsAfterJobCompletedManifests");
                                }
                            }
                            break;
                        case "com.pelratia.advancedservices.subcontractorhub":
                            EnableAdding = !ClientDataCache.GetCompanySettingToType<bool>("DisableAddingPodDocumentsSubcontractors");
                            EnableDeleting = !ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingPodDocumentsSubcontractors");
                            // Same completed-job rule as the manifest branch, using the
                            // subcontractor settings.
                            if (EnableAdding && SelectedJob != null && SelectedJob.LatestStatus != null)
                            {
                                var status = JobStatus.Fetch(SelectedJob.LatestStatus.StatusCode, SelectedJob.LatestStatus.StatusExtra, ((CompanyDataObject)SelectedJob).CompanyId);

                                if (status != null && status.IsCompleteStatus)
                                {
                                    EnableAdding = !ClientDataCache.GetCompanySettingToType<bool>("PreventPodsAfterJobCompletedSubcontractors");
                                }
                            }

                            break;
                        case "com.pelratia.advancedservices.customerserviceshub":
                            EnableAdding = !ClientDataCache.GetCompanySettingToType<bool>("DisableAddingPodDocumentsTrackAndTrace");
                            EnableDeleting = !ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingPodDocumentsTraceAndTrace");
                            break;
                        // For any other application, adding is switched on only for a creator id
                        // of 1 and otherwise keeps its previous value; deleting is always off.
                        default:
                            if (Application.CreatorId == 1)
                                EnableAdding = true;

                            EnableDeleting = false;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Relays preview changes to the view: a new PreviewSource always, and DecodeFailure only
        /// when it has become true. ProcessImageCollection subscribes this handler on fetched
        /// previews.
        /// </summary>
        private void baseObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PreviewSource")
            {
                OnActionCompleted(ViewActionType.UpdateView, "SelectedImage.PreviewSource");
            }

            if (e.PropertyName == "DecodeFailure" && (sender as FilePreview).DecodeFailure == true)
            {
                OnActionCompleted(ViewActionType.UpdateView, "SelectedImage.DecodeFailure");
            }
        }

        #endregion

        #region Service Event Handlers

        /// <summary>
        /// On success the compressed result goes to ProcessImageCollection; on failure the error is
        /// reported with the operation's name. The two fetch handlers below follow the same
        /// pattern.
        /// </summary>
        void jobAttachmentServiceClient_FetchInvoicesForJobCompleted(object sender, FetchInvoicesForJobCompletedEventArgs e)
        {
            if (e.Error == null)
                ProcessImageCollection(e.Result);
            else
                NotifyError(e.Error, "FetchInvoicesForJob");
        }

        void jobAttachmentServiceClient_FetchProofDocumentsForJobCompleted(object sender, FetchProofDocumentsForJobCompletedEventArgs e)
        {
            if (e.Error == null)
                ProcessImageCollection(e.Result);
            else
                NotifyError(e.Error, "FetchProofDocumentsForJob");
        }

        void jobAttachmentServiceClient_FetchJobAttachmentsForJobCompleted(object sender, FetchJobAttachmentsForJobCompletedEventArgs e)
        {
            if (e.Error == null)
                ProcessImageCollection(e.Result);
            else
                NotifyError(e.Error, "FetchJobAttachmentsForJob");
        }

        /// <summary>
        /// Runs on the UI dispatcher so the bound collection and selection change there. Results
        /// are appended, not replaced, which is why Fetch and Initialize clear the list first. The
        /// first item is selected, which is null on an empty result, and then an empty result shows
        /// a warning worded for the cabinet type.
        /// </summary>
        private void ProcessImageCollection(string compressedXml)
        {
            CurrentDispatcher.BeginInvoke((System.Action)(() =>
            {
                imageDisplayItemCollection.AddRange(CompressionManager.ObservableCollectionFromCompressedXml<FilePreview>(compressedXml));

                SelectedImage = imageDisplayItemCollection.FirstOrDefault();

                if (imageDisplayItemCollection != null && imageDisplayItemCollection.Count == 0)
                {
                    string msg = "";

                    switch (CabinetType)
                    {
                        case Pelratia.DIP.Aldanor.AldanorCabinet.DocStorageInvoicesCabinet:
                            msg = "Cannot find any invoice documentation for this job.";
                            break;
                        case Pelratia.DIP.Aldanor.AldanorCabinet.DocStoragePODsCabinet:
                            msg = "Cannot find any proof documentation for this job.";
                            break;
                        default:
                            msg = "Cannot find any attachments for this job.";
                            break;
                    }

                    MessageWindow.Show(msg, MessageWindowIconEnum.Warning);
                }

                // Subscribes the relay handler on every preview currently in the collection, so
                // preview and decode changes reach the view.
                foreach (FilePreview preview in imageDisplayItemCollection)
                {
                    var baseObject = preview as BaseObject;

                    if (baseObject != null)
                    {
                        baseObject.PropertyChanged += baseObject_PropertyChanged;
                    }
                }

                // Clears the refreshing indicator, then asks the view to rebind, reload its
                // adapter and reload its data, in that order.
                IsRefreshing = false;
                OnActionCompleted(ViewActionType.UpdateView, "BoundObject");
                OnActionCompleted(ViewActionType.ReloadAdapter, "ReloadAdapter");
                OnActionCompleted(ViewActionType.ReloadData);
            }));
        }

        /// <summary>
        /// On success removes the current SelectedImage from the list and shows a localized
        /// confirmation; on failure reports the error. The finally block hides the wait dialog on
        /// every path, including an exception that is logged and swallowed.
        /// </summary>
        void jobAttachmentServiceClient_DeleteJobAttachmentCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    RemoveFromList(SelectedImage);
                    OnActionCompleted(ViewActionType.ShowMessage, Application.LanguageManager.GetString("CabinetDocumentsDeleteSuccessful"));
                }
                else
                    NotifyError(e.Error, "DeleteJobAttachment");
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return;
            }
            finally
            {
                WindowManager.HideWaitDialog();
            }
        }

        /// <summary>
        /// Removes the preview and selects the item that took its position, or the last item when
        /// it was at the end. Example: 5 items, removing position 2 selects what was at position 3;
        /// removing position 4 leaves Count 4, and 4 &gt;= 4 selects the last; removing the only
        /// item selects null.
        /// </summary>
        private void RemoveFromList(FilePreview preview)
        {
            var currentIndex = imageDisplayItemCollection.IndexOf(preview);
            imageDisplayItemCollection.Remove(preview);

            if (currentIndex >= imageDisplayItemCollection.Count)
            {
                SelectedImage = imageDisplayItemCollection.LastOrDefault();
            }
            else
            {
                SelectedImage = imageDisplayItemCollection[currentIndex];
            }
        }

        #endregion
    }
}
