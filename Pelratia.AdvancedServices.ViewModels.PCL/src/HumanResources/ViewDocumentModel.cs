/*
 * Drives the viewer for one document. On Initialize it records the first opening of a new
 * document, then either schedules a UI update for HTML documents or asks the DocumentHelper to
 * fetch the document's records. The model listens to four helper events (records downloaded, file
 * downloaded, share requested and error) and turns them into actions. The isShareCallout flag ties
 * a share request to the file download that follows, so that download yields a ShareDocument
 * action instead of UpdateUI. Document must be set before Initialize, and DocumentHelper too
 * unless the document is HTML.
 */
namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    using Pelratia.AdvancedServices.Compliance;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Pelratia.AdvancedServices.Synchronisation;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.ViewModel;
    using Pelratia.Common.UI;
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Input;
    using Xamarin.Forms;

    public class ViewDocumentModel : BaseView
    {
        /// <summary>
        /// Set when a share needs the file downloaded first; cleared in the FileDownloaded
        /// handler's finally block whatever the outcome.
        /// </summary>
        private bool isShareCallout;

        private Document document;
        public Document Document
        {
            get
            {
                return document;
            }
            set
            {
                document = value;
                OnPropertyChanged("Document");
            }
        }

        private PublishedDocument publishedDocument;
        public PublishedDocument PublishedDocument
        {
            get
            {
                return publishedDocument;
            }
            set
            {
                if (OnPropertyChanging(publishedDocument, value))
                {
                    publishedDocument = value;
                    OnPropertyChanged("PublishedDocument");
                }
            }
        }

        private PublishedDocumentRecipient publishedDocumentRecipient;
        public PublishedDocumentRecipient PublishedDocumentRecipient
        {
            get
            {
                return publishedDocumentRecipient;
            }
            set
            {
                if (OnPropertyChanging(publishedDocumentRecipient, value))
                {
                    publishedDocumentRecipient = value;
                    OnPropertyChanged("PublishedDocumentRecipient");
                }
            }
        }

        private DocumentListMode documentListMode;
        public DocumentListMode DocumentListMode
        {
            get
            {
                return documentListMode;
            }
            set
            {
                documentListMode = value;
                OnPropertyChanged("DocumentListMode");
            }
        }

        private DocumentHelper documentHelper;
        public DocumentHelper DocumentHelper
        {
            get
            {
                return documentHelper;
            }
            set
            {
                // Unsubscribing from the old helper before the swap means a replaced helper no
                // longer raises actions on this model, and this setter never subscribes the new
                // helper twice.
                RemoveEventHandlers();
                documentHelper = value;
                OnPropertyChanged("DocumentHelper");

                AddEventHandlers();
            }
        }

        private DelegateCommand<object> next;
        public ICommand Next
        {
            get
            {
                if (next == null)
                {
                    next = new DelegateCommand<object>(executeNext);
                }

                return next;
            }
        }

        private void executeNext(object arg)
        {
            OnActionCompleted(ViewActionType.Default, "Next");
        }


        public ViewDocumentModel()
        {
        }

        /// <summary>
        /// Calling this again without RemoveEventHandlers in between attaches each handler a second
        /// time, so every event would run its handler twice.
        /// </summary>
        public void AddEventHandlers()
        {
            if (documentHelper != null)
            {
                documentHelper.Share += DocumentHelper_Share;
                documentHelper.DipRecordsDownloaded += DocumentHelper_DipRecordsDownloaded;
                documentHelper.FileDownloaded += DocumentHelper_FileDownloaded;
                documentHelper.Error += DocumentHelper_Error;
            }
        }

        public void RemoveEventHandlers()
        {
            if (documentHelper != null)
            {
                documentHelper.Share -= DocumentHelper_Share;
                documentHelper.DipRecordsDownloaded -= DocumentHelper_DipRecordsDownloaded;
                documentHelper.FileDownloaded -= DocumentHelper_FileDownloaded;
                documentHelper.Error -= DocumentHelper_Error;
            }
        }

        public override void Initialize()
        {
            base.Initialize();
            
            // Only new documents are marked as opened, and only once: a FirstOpened that is null
            // or DateTime.MinValue counts as never opened.
            if (documentListMode == DocumentListMode.NewDocuments)
            {
                if (publishedDocumentRecipient != null &&
                        (publishedDocumentRecipient.FirstOpened == null ||
                        publishedDocumentRecipient.FirstOpened == DateTime.MinValue))
                {
                    // First mark as read
                    publishedDocumentRecipient.FirstOpened = DateTime.Now;
                    // The opening is also recorded as a DocumentFirstOpenedUpdate carrying the
                    // same FirstOpened value as the recipient, queued for synchronisation and then
                    // saved.
                    DocumentFirstOpenedUpdate update = new DocumentFirstOpenedUpdate();
                    update.CompanyId = document.CompanyId;
                    update.DateTimeCreated = DateTime.Now;
                    update.DateTimeUpdated = DateTime.Now;
                    update.DocumentGuid = document.Guid;
                    update.DocumentId = document.Id;
                    update.FirstOpened = publishedDocumentRecipient.FirstOpened.Value;
                    update.PublishedDocumentRecipientId = publishedDocumentRecipient.Id;
                    update.PublishedDocumentId = publishedDocument.Id;
                    update.StaffId = ClientDataCache.Staff.Id;

                    BatchItem.QueueSyncEntry(update);

                    update.Save();
                }
            }

            // HTML documents need no download, so the UI update is only scheduled; other types
            // fetch records, and the flow continues in DocumentHelper_DipRecordsDownloaded when
            // the helper raises that event.
            if (Document.DocumentType == SupportedDocumentTypeEnum.HTML)
            {
                DelayUpdateUi();
            }
            else
            {
                documentHelper.FetchDipRecords(Document.Guid, Document.IncorporateSignature);
            }            
        }

        /// <summary>
        /// For non-HTML documents the share waits for a file download, and the flag makes
        /// DocumentHelper_FileDownloaded raise ShareDocument instead of UpdateUI.
        /// </summary>
        private void DocumentHelper_Share(object sender, Document e)
        {
            try
            {
                if (e.DocumentType == SupportedDocumentTypeEnum.HTML)
                {
                    // Cannot attach HTML documents so cancel Wait Dialog
                    WindowManager.HideWaitDialog();

                    OnActionCompleted(ViewActionType.Default, "ShareDocument");
                }
                else
                {
                    isShareCallout = true;
                    documentHelper.DownloadFirstDocument();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void DocumentHelper_DipRecordsDownloaded(object sender, EventArgs e)
        {
            try
            {
                // On Android the UI is updated as soon as records arrive; on iOS the first
                // document is downloaded and the UI update then comes from
                // DocumentHelper_FileDownloaded; other platforms do nothing here.
                if (Device.RuntimePlatform == Device.Android)
                {
                    OnActionCompleted(ViewActionType.Upadte, "UpdateUI");
                }
                else if (Device.RuntimePlatform == Device.iOS)
                {
                    documentHelper.DownloadFirstDocument();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void DocumentHelper_FileDownloaded(object sender, EventArgs e)
        {
            try
            {
                if (isShareCallout)
                {
                    OnActionCompleted(ViewActionType.Default, "ShareDocument");
                }
                else
                {
                    OnActionCompleted(ViewActionType.Upadte, "UpdateUI");
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                // Resetting and hiding in finally means a later plain download is not mistaken for
                // a share, and the wait dialog closes even if raising the action throws.
                this.isShareCallout = false;
                WindowManager.HideWaitDialog();
            }
        }

        private void DocumentHelper_Error(object sender, Exception e)
        {
            NotifyError(e, "DocumentHelper");
        }

        /// <summary>
        /// Raises UpdateUI from a background task after a 500 ms pause, so it comes off the calling
        /// thread and after Initialize's own work; any exception is only logged.
        /// </summary>
        private void DelayUpdateUi()
        {
            // Is not ideal, but in this context simply ensures these actions happen in the right order
            Task.Run(() =>
            {
                try
                {
                    Thread.Sleep(500);
                    OnActionCompleted(ViewActionType.Upadte, "UpdateUI");
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }
    }
}
