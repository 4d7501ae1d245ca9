namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Net.Http;
    using System.Windows.Input;
    using Pelratia.AdvancedServices.Compliance;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference;
    using Pelratia.AdvancedServices.DataClient.ServiceReference;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.ViewModel;
    using Pelratia.DIP;

    /// <summary>
    /// Fetches the signed-in staff member's document records into the local database, the file
    /// records (DIP) of one document, and the first of those files to a local copy. Each step
    /// reports through its event; failures are reported through Error.
    /// </summary>
    public class DocumentHelper
    {
        private DataClient.HumanResourcesServiceReference.DataServiceClient humanResourceClient;
        private JobAttachmentServiceClient jobAttachmentServiceClient;
        private ObservableCollection<FilePreview> imageDisplayItemCollection = new ObservableCollection<FilePreview>();
        private DelegateCommand<object> shareDocument;

        public event EventHandler StaffDocumentRecordsDownloaded;
        public event EventHandler DipRecordsDownloaded;
        public event EventHandler FileDownloaded;
        public event EventHandler<Document> Share;
        public event EventHandler<Exception> Error;

        /// <summary>
        /// The file records of the document last asked for through FetchDipRecords.
        /// </summary>
        public ObservableCollection<FilePreview> ImageDisplayItemCollection
        {
            get { return imageDisplayItemCollection; }
        }

        /// <summary>
        /// Local path of the file last downloaded by DownloadFirstDocument.
        /// </summary>
        public string FileLocation { get; private set; }

        /// <summary>
        /// Takes the Document to share; listeners of Share decide how it is shared.
        /// </summary>
        public ICommand ShareDocument
        {
            get
            {
                if (shareDocument == null)
                {
                    shareDocument = new DelegateCommand<object>(executeShareDocument);
                }

                return shareDocument;
            }
        }

        public DocumentHelper()
        {
            humanResourceClient = ServiceFactory.CreateHumanResourceClient();
            humanResourceClient.FetchDocumentsForStaffCompleted += HumanResourceClient_FetchDocumentsForStaffCompleted;

            jobAttachmentServiceClient = ServiceFactory.CreateJobAttachmentServiceClient();
            jobAttachmentServiceClient.FetchComplianceDocumentCompleted += JobAttachmentServiceClient_FetchComplianceDocumentCompleted;
        }

        private void executeShareDocument(object arg)
        {
            if (arg is Document)
            {
                Share?.Invoke(this, arg as Document);
            }
        }

        /// <summary>
        /// Asks the server for the documents published to the signed-in staff member.
        /// </summary>
        public void FetchDocumentsForStaff()
        {
            try
            {
                humanResourceClient.FetchDocumentsForStaffAsync(Application.CompanyId, ClientDataCache.Staff.Id);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        /// <summary>
        /// Asks for the file records of a document. A document that incorporates the signature is
        /// asked for with the staff member, so the server returns the staff member's signed copy.
        /// </summary>
        public void FetchDipRecords(string documentGuid, bool incorporateSignature)
        {
            try
            {
                jobAttachmentServiceClient.FetchComplianceDocumentAsync(Application.CompanyId, documentGuid, incorporateSignature ? ClientDataCache.Staff.Id : 0L);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        /// <summary>
        /// Downloads the first file record to the application's cache folder and raises
        /// FileDownloaded with FileLocation set.
        /// </summary>
        public async void DownloadFirstDocument()
        {
            try
            {
                var filePreview = imageDisplayItemCollection.FirstOrDefault();
                if (filePreview == null || string.IsNullOrEmpty(filePreview.Url))
                {
                    throw new InvalidOperationException("The document has no file to download.");
                }

                var fileName = string.IsNullOrEmpty(filePreview.Filename) ? Path.GetFileName(new Uri(filePreview.Url).LocalPath) : filePreview.Filename;
                var fileLocation = Path.Combine(Xamarin.Essentials.FileSystem.CacheDirectory, fileName);

                using (var httpClient = new HttpClient())
                {
                    var bytes = await httpClient.GetByteArrayAsync(filePreview.Url).ConfigureAwait(false);
                    File.WriteAllBytes(fileLocation, bytes);
                }

                FileLocation = fileLocation;
                FileDownloaded?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        private void HumanResourceClient_FetchDocumentsForStaffCompleted(object sender, DataClient.HumanResourcesServiceReference.FetchDocumentsForStaffCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    OnError(e.Error);
                    return;
                }

                var response = CompressionManager.ObjectFromCompressedXml<DocumentsWebResponse>(e.Result);
                if (response != null)
                {
                    // Each record replaces its local copy.
                    if (response.DocumentGroupCollection != null)
                        foreach (var item in response.DocumentGroupCollection) { item.Delete(); item.Save(); }
                    if (response.DocumentCollection != null)
                        foreach (var item in response.DocumentCollection) { item.Delete(); item.Save(); }
                    if (response.PublishedDocumentCollection != null)
                        foreach (var item in response.PublishedDocumentCollection) { item.Delete(); item.Save(); }
                    if (response.PublishedDocumentRecipientCollection != null)
                        foreach (var item in response.PublishedDocumentRecipientCollection) { item.Delete(); item.Save(); }
                    if (response.DocumentQuestionCollection != null)
                        foreach (var item in response.DocumentQuestionCollection) { item.Delete(); item.Save(); }
                    if (response.DocumentAnswerCollection != null)
                        foreach (var item in response.DocumentAnswerCollection) { item.Delete(); item.Save(); }
                }

                StaffDocumentRecordsDownloaded?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        private void JobAttachmentServiceClient_FetchComplianceDocumentCompleted(object sender, FetchComplianceDocumentCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    OnError(e.Error);
                    return;
                }

                imageDisplayItemCollection.Clear();
                imageDisplayItemCollection.AddRange(CompressionManager.ObservableCollectionFromCompressedXml<FilePreview>(e.Result));

                DipRecordsDownloaded?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                OnError(ex);
            }
        }

        private void OnError(Exception ex)
        {
            ErrorLogger.WriteLog(ex);
            Error?.Invoke(this, ex);
        }
    }
}
