/*
 * Backs the signing step for a published document, holding the document, its publication and
 * recipient, the answers gathered earlier and a DocumentUpdate whose Signature the Finish command
 * reads. In NewDocuments mode, Finish checks that the declaration was ticked and a signature
 * captured, then asks the user to confirm. On confirmation it stamps the recipient with the
 * signature, the time and an optional position, and fills the DocumentUpdate from the document,
 * recipient, publication, staff and answers. It then queues the update for synchronisation and
 * saves both records. In any other mode Finish just reports completion, and ToggleDeclaration
 * flips the declaration flag through its property.
 */
namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    using Pelratia.AdvancedServices.Compliance;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Pelratia.AdvancedServices.Synchronisation;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.Spatial;
    using Pelratia.Base.ViewModel;
    using Pelratia.Common.UI;
    using System;
    using System.Windows.Input;

    public class SignDocumentModel : BaseView
    {
        /// <summary>
        /// Starts empty; Finish copies whatever collection is current into the update, and skips
        /// this step if the setter has assigned null.
        /// </summary>
        DocumentAnswerCollection answerCollection = new DocumentAnswerCollection();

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

        /// <summary>
        /// Created in the constructor, so the Signature check in Finish has an object to read
        /// before any setter runs.
        /// </summary>
        private DocumentUpdate documentUpdate;
        public DocumentUpdate DocumentUpdate
        {
            get
            {
                return documentUpdate;
            }
            set
            {
                if (OnPropertyChanging(documentUpdate, value))
                {
                    documentUpdate = value;
                    OnPropertyChanged("DocumentUpdate");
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

        public DocumentAnswerCollection AnswerCollection
        {
            get
            {
                return answerCollection;
            }
            set
            {
                if (OnPropertyChanging(answerCollection, value))
                {
                    answerCollection = value;
                    OnPropertyChanged("AnswerCollection");
                }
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
                documentHelper = value;
                OnPropertyChanged("DocumentHelper");
            }
        }

        private bool declarationConfirmed;
        public bool DeclarationConfirmed
        {
            get
            {
                // In MyDocuments mode the declaration reads as confirmed whatever the stored flag
                // says; Finish reads the field directly and only in NewDocuments mode, so this
                // override does not change Finish's checks.
                if (documentListMode == DocumentListMode.MyDocuments)
                {
                    return true;
                }

                return declarationConfirmed;
            }
            set
            {
                if (OnPropertyChanging(declarationConfirmed, value))
                {
                    declarationConfirmed = value;
                    OnPropertyChanged("DeclarationConfirmed");
                }
            }
        }


        /// <summary>
        /// Starts as an empty GeoPoint; Finish copies it to the recipient only when HasValue is
        /// true, otherwise the recipient keeps its previous SignatureLocation.
        /// </summary>
        protected GeoPoint currentPosition = new GeoPoint();
        public GeoPoint CurrentPosition
        {
            get
            {
                return currentPosition;
            }
            set
            {
                if (OnPropertyChanging(currentPosition, value))
                {
                    currentPosition = value;
                    OnPropertyChanged("CurrentPosition");
                }
            }
        }

        private DelegateCommand<object> finish;
        public ICommand Finish
        {
            get
            {
                if (finish == null)
                {
                    finish = new DelegateCommand<object>(executeFinish);
                }

                return finish;
            }
        }

        /// <summary>
        /// Being async void, it cannot report failure to the command, so all work, including the
        /// awaited confirmation, sits inside the try and exceptions are only logged.
        /// </summary>
        private async void executeFinish(object arg)
        {
            try
            {
                if (documentListMode == DocumentListMode.NewDocuments)
                {
                    // Checks run in order and return at the first failure, so a missing
                    // declaration is reported even when the signature is also blank.
                    if (!declarationConfirmed)
                    {
                        MessageWindow.Show(Application.LanguageManager.GetString("SignDocumentErrorDeclaration"), Application.LanguageManager.GetString("SignDocumentErrorHeader"), MessageWindowIconEnum.OK);
                        return;
                    }

                    if (String.IsNullOrEmpty(documentUpdate.Signature))
                    {
                        MessageWindow.Show(Application.LanguageManager.GetString("SignDocumentErrorSignature"), Application.LanguageManager.GetString("SignDocumentErrorHeader"), MessageWindowIconEnum.OK);
                        return;
                    }

                    // Nothing is written unless the user answers Yes; No leaves the recipient and
                    // update untouched so Finish can be run again.
                    if (await MessageWindow.ShowAsync(Application.LanguageManager.GetString("SignDocumentConfirmHeader"), Application.LanguageManager.GetString("SignDocumentConfirmMessage"), MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
                    {
                        publishedDocumentRecipient.Signature = documentUpdate.Signature;
                        // The recipient's time is set here and later copied into the update's
                        // SignatureDate, so the two match exactly; the created and updated stamps
                        // each read the clock separately.
                        publishedDocumentRecipient.SignatureDate = DateTime.Now;
                        if (currentPosition.HasValue)
                        {
                            publishedDocumentRecipient.SignatureLocation = currentPosition;
                        }

                        // Create the DocumentUpdate entity
                        documentUpdate.CompanyId = document.CompanyId;
                        documentUpdate.DateTimeCreated = DateTime.Now;
                        documentUpdate.DateTimeUpdated = DateTime.Now;
                        documentUpdate.DocumentGuid = document.Guid;
                        documentUpdate.DocumentId = document.Id;
                        documentUpdate.PublishedDocumentRecipientId = publishedDocumentRecipient.Id;
                        documentUpdate.PublishedDocumentId = publishedDocument.Id;
                        // The nullable SignatureDate has a value here because it was assigned just
                        // above.
                        documentUpdate.SignatureDate = publishedDocumentRecipient.SignatureDate.Value;
                        documentUpdate.SignatureLocation = publishedDocumentRecipient.SignatureLocation;
                        documentUpdate.StaffId = ClientDataCache.Staff.Id;
                        if (answerCollection != null)
                        {       
                            // Answers are appended to whatever the update's DocumentAnswers
                            // already holds, not swapped in.
                            documentUpdate.DocumentAnswers.AddRange(answerCollection);
                        }

                        // The update is queued for synchronisation before either record is saved.
                        BatchItem.QueueSyncEntry(documentUpdate);

                        documentUpdate.Save();
                        publishedDocumentRecipient.Save();

                        OnActionCompleted(ViewActionType.Default, "Finish");
                    }
                }
                else
                {
                    // Other modes skip every check and the save, and only report completion.
                    OnActionCompleted(ViewActionType.Default, "Finish");
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        private DelegateCommand<object> toggleDeclaration;
        public ICommand ToggleDeclaration
        {
            get
            {
                if (toggleDeclaration == null)
                {
                    toggleDeclaration = new DelegateCommand<object>(executeToggleDeclaration);
                }

                return toggleDeclaration;
            }
        }

        private void executeToggleDeclaration(object arg)
        {
            // Goes through the property so the OnPropertyChanging guard and the change
            // notification both run.
            DeclarationConfirmed = !declarationConfirmed;
        }

        public SignDocumentModel()
        {
            documentUpdate = new DocumentUpdate();
        }
    }
}
