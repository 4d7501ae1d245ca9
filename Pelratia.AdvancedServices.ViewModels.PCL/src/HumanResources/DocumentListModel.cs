namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using Pelratia.AdvancedServices.Compliance;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.ViewModel;

    /// <summary>
    /// The signed-in staff member's published documents, by group, read from the local database;
    /// refreshing downloads the records again through DocumentHelper. NewDocuments lists the
    /// copies still to sign, MyDocuments the signed ones.
    /// </summary>
    public class DocumentListModel : BaseView
    {
        private readonly DocumentListMode documentListMode;
        private DocumentHelper documentHelper = new DocumentHelper();
        private ObservableCollection<DocumentGroup> sourceCollection = new ObservableCollection<DocumentGroup>();
        private Document selectedDocument;
        private PublishedDocument selectedPublishedDocument;
        private PublishedDocumentRecipient selectedPublishedDocumentRecipient;
        private DelegateCommand<object> viewDocument;
        private string filterString = "";

        /// <summary>
        /// Set while a share waits for the file records and the download.
        /// </summary>
        private bool isShareCallout;

        public DocumentListModel(DocumentListMode documentListMode)
        {
            this.documentListMode = documentListMode;
        }

        public DocumentListMode DocumentListMode
        {
            get { return documentListMode; }
        }

        public DocumentHelper DocumentHelper
        {
            get { return documentHelper; }
        }

        public ObservableCollection<DocumentGroup> SourceCollection
        {
            get { return sourceCollection; }
        }

        /// <summary>
        /// The search text: only documents whose title holds it are listed.
        /// </summary>
        public string FilterString
        {
            get { return filterString; }
            set
            {
                // A null value is stored as an empty string, so the IndexOf in Reload is never
                // passed null, which would throw.
                filterString = value ?? "";
                OnPropertyChanged("FilterString");
                // Every change, so every keystroke, rebuilds the list from the local database on
                // the calling thread.
                Reload();
            }
        }

        public Document SelectedDocument
        {
            get { return selectedDocument; }
            set
            {
                selectedDocument = value;
                OnPropertyChanged("SelectedDocument");
            }
        }

        public PublishedDocument SelectedPublishedDocument
        {
            get { return selectedPublishedDocument; }
            set
            {
                selectedPublishedDocument = value;
                OnPropertyChanged("SelectedPublishedDocument");
            }
        }

        public PublishedDocumentRecipient SelectedPublishedDocumentRecipient
        {
            get { return selectedPublishedDocumentRecipient; }
            set
            {
                selectedPublishedDocumentRecipient = value;
                OnPropertyChanged("SelectedPublishedDocumentRecipient");
            }
        }

        /// <summary>
        /// Takes a Tuple of the document, its published version and the staff member's copy.
        /// </summary>
        public ICommand ViewDocument
        {
            get
            {
                if (viewDocument == null)
                {
                    viewDocument = new DelegateCommand<object>(executeViewDocument);
                }

                return viewDocument;
            }
        }

        private void executeViewDocument(object arg)
        {
            // Any other argument is ignored.
            var selection = arg as Tuple<Document, PublishedDocument, PublishedDocumentRecipient>;
            if (selection == null)
                return;

            SelectedDocument = selection.Item1;
            SelectedPublishedDocument = selection.Item2;
            SelectedPublishedDocumentRecipient = selection.Item3;

            // The three selections are set before Share is raised, so the page can read them when
            // it handles "ViewDocument".
            OnActionCompleted(ViewActionType.Share, "ViewDocument");
        }

        public void AddEventHandlers()
        {
            documentHelper.StaffDocumentRecordsDownloaded += DocumentHelper_StaffDocumentRecordsDownloaded;
            documentHelper.Share += DocumentHelper_Share;
            documentHelper.DipRecordsDownloaded += DocumentHelper_DipRecordsDownloaded;
            documentHelper.FileDownloaded += DocumentHelper_FileDownloaded;
            documentHelper.Error += DocumentHelper_Error;
        }

        public void RemoveEventHandlers()
        {
            documentHelper.StaffDocumentRecordsDownloaded -= DocumentHelper_StaffDocumentRecordsDownloaded;
            documentHelper.Share -= DocumentHelper_Share;
            documentHelper.DipRecordsDownloaded -= DocumentHelper_DipRecordsDownloaded;
            documentHelper.FileDownloaded -= DocumentHelper_FileDownloaded;
            documentHelper.Error -= DocumentHelper_Error;
        }

        /// <summary>
        /// Shows the stored documents at once, then asks the server for fresh records.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            // Removing first keeps a repeated Initialize from attaching each handler twice.
            RemoveEventHandlers();
            AddEventHandlers();

            // Reload runs before Fetch, so stored documents show while the server is asked for new
            // records.
            Reload();
            Fetch();
        }

        public override void Fetch()
        {
            // IsRefreshing is cleared again in DocumentHelper_StaffDocumentRecordsDownloaded or
            // DocumentHelper_Error.
            BeginRefresh();
            documentHelper.FetchDocumentsForStaff();
        }

        /// <summary>
        /// Rebuilds the groups from the local database, keeping only the documents that match the
        /// search and the staff member's copies that belong to this list, and drops what is left empty.
        /// </summary>
        public void Reload()
        {
            // "Reset" before and "Documents" after let the page clear and then redraw around the
            // rebuild.
            OnActionCompleted(ViewActionType.ContentCreated, "Reset");

            var groups = new ObservableCollection<DocumentGroup>();
            try
            {
                foreach (var group in DocumentGroupCollection.Fill())
                {
                    // The match ignores case. A null title is treated as having no text.
                    foreach (var document in DocumentCollection.Fill(group.Id).Where(o => (o.Title ?? "").IndexOf(filterString, StringComparison.OrdinalIgnoreCase) >= 0))
                    {
                        foreach (var publishedDocument in PublishedDocumentCollection.Fill(document.Guid))
                        {
                            var recipients = PublishedDocumentRecipientCollection.Fill(document.Guid, publishedDocument.Id)
                                .Where(o => o.StaffId == ClientDataCache.Staff.Id && BelongsToList(o)).ToList();

                            if (recipients.Count > 0)
                            {
                                publishedDocument.PublishedDocumentRecipients = new PublishedDocumentRecipientCollection();
                                publishedDocument.PublishedDocumentRecipients.AddRange(recipients);
                                document.PublishedDocumentCollection.Add(publishedDocument);
                            }
                        }

                        if (document.PublishedDocumentCollection.Count > 0)
                        {
                            group.Documents.Add(document);
                        }
                    }

                    if (group.Documents.Count > 0)
                    {
                        groups.Add(group);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // The groups are built in a separate collection first, so a failure midway never
            // leaves the bound collection half cleared.
            sourceCollection.Clear();
            sourceCollection.AddRange(groups);

            OnActionCompleted(ViewActionType.ContentCreated, "Documents");
        }

        private bool BelongsToList(PublishedDocumentRecipient recipient)
        {
            switch (documentListMode)
            {
                case DocumentListMode.NewDocuments:
                    // An unsigned copy is still to sign. Any other mode lists every copy.
                    return string.IsNullOrEmpty(recipient.Signature);
                case DocumentListMode.MyDocuments:
                    return !string.IsNullOrEmpty(recipient.Signature);
                default:
                    return true;
            }
        }

        private void DocumentHelper_StaffDocumentRecordsDownloaded(object sender, EventArgs e)
        {
            try
            {
                Reload();
            }
            finally
            {
                IsRefreshing = false;
                Finished();
            }
        }

        /// <summary>
        /// Videos are shared by their address and HTML cannot be attached, so both are shared at
        /// once; other documents are downloaded first and shared when the file arrives.
        /// </summary>
        private void DocumentHelper_Share(object sender, Document e)
        {
            try
            {
                SelectedDocument = e;

                if (e.DocumentType == SupportedDocumentTypeEnum.Video || e.DocumentType == SupportedDocumentTypeEnum.HTML)
                {
                    OnActionCompleted(ViewActionType.Share, "ShareDocument");
                }
                else
                {
                    // The flag makes the record and file handlers act only for this share;
                    // downloads started elsewhere are ignored.
                    isShareCallout = true;
                    documentHelper.FetchDipRecords(e.Guid, e.IncorporateSignature);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void DocumentHelper_DipRecordsDownloaded(object sender, EventArgs e)
        {
            if (isShareCallout)
            {
                documentHelper.DownloadFirstDocument();
            }
        }

        private void DocumentHelper_FileDownloaded(object sender, EventArgs e)
        {
            if (isShareCallout)
            {
                // Cleared before raising, so a second FileDownloaded does not share again.
                isShareCallout = false;
                OnActionCompleted(ViewActionType.Share, "ShareDocument");
            }
        }

        private void DocumentHelper_Error(object sender, Exception e)
        {
            // An error cancels a pending share and stops the refresh indicator. Finished is not
            // called here, unlike on success.
            isShareCallout = false;
            IsRefreshing = false;
            NotifyError(e, "DocumentHelper");
        }
    }
}
