/*
 * Holds the document, its publication and recipient, the list mode and a collection of answers for
 * a question page, and checks those answers. The caller sets the properties. The Next command only
 * reports a "Next" action and does no checking of its own. Vaildate is the separate check: it
 * walks the answers in order and stops at the first mandatory one left blank, raising an Error
 * action for it.
 */
namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
    using Pelratia.AdvancedServices.Compliance;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Pelratia.Base;
    using Pelratia.Base.ViewModel;
    using System;
    using System.Windows.Input;
    using static Core.Application;

    public class DocumentQuestionsModel : BaseView
    {
        /// <summary>
        /// Starts as an empty collection so Vaildate can iterate it before any answers are
        /// assigned; the setter below can still replace it.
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
                // The field and notification change only when OnPropertyChanging returns true for
                // the old and new values; the other guarded setters here follow the same pattern.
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
                documentHelper = value;
                OnPropertyChanged("DocumentHelper");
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

        private bool readOnly;
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                if (OnPropertyChanging(readOnly, value))
                {
                    readOnly = value;
                    OnPropertyChanged("ReadOnly");
                }
            }
        }

        /// <summary>
        /// Created lazily on first read and then reused, so every binding gets the same command
        /// instance.
        /// </summary>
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
            // Raises only a Default action named "Next"; no answer checking happens here.
            OnActionCompleted(ViewActionType.Default, "Next");
        }

        /// <summary>
        /// Returns true unless a mandatory answer is blank, and raises at most one Error action per
        /// call.
        /// </summary>
        public bool Vaildate()
        {
            bool result = true;

            try
            {
                // Position is one-based for the message: if the third answer is mandatory with
                // AnswerNumber -1, the text is formatted with "3".
                int position = 1;

                foreach (DocumentAnswer answer in answerCollection)
                {
                    // A negative AnswerNumber counts as unanswered; answers that are not mandatory
                    // are never checked.
                    if (answer.Mandatory && answer.AnswerNumber < 0)
                    {
                        result = false;
                        OnActionCompleted(ViewActionType.Error, String.Format(LanguageManager.GetString("DocumentQuestionsBlankError"), position.ToString()));
                        // Breaking here means only the first blank answer is reported, even if
                        // later ones are blank too.
                        break;
                    }
                    position++;
                }
            }
            catch (Exception e)
            {
                // An exception while iterating is logged and swallowed, and the result keeps
                // whatever value it had when the exception was thrown.
                ErrorLogger.WriteLog(e);
            }

            return result;
        }
    }
}
