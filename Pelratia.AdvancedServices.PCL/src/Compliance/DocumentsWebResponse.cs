/*
 * Groups the six collections of a documents download into one object: groups, documents,
 * publishes, recipients, questions and answers. The constructor gives each collection an empty
 * instance, so a freshly built response has no null sections. Every setter runs the shared
 * OnPropertyChanging guard before replacing a collection, then validates and raises a change for
 * that property name.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
    /// <summary>
    /// Download internal payload
    /// </summary>
    public class DocumentsWebResponse : BaseObject
    {
        #region Properties

        /// <summary>
        /// Each property here swaps the whole collection object rather than merging items, and the
        /// swap is skipped when the guard returns false.
        /// </summary>
        private DocumentGroupCollection documentGroupCollection;
        public DocumentGroupCollection DocumentGroupCollection
        {
            get { return documentGroupCollection; }
            set
            {
                if (OnPropertyChanging(documentGroupCollection, value))
                {
                    documentGroupCollection = value;
                    OnValidateProperty("DocumentGroupCollection");
                    OnPropertyChanged("DocumentGroupCollection");
                }
            }
        }

        private DocumentCollection documentCollection;
        public DocumentCollection DocumentCollection
        {
            get { return documentCollection; }
            set
            {
                if (OnPropertyChanging(documentCollection, value))
                {
                    documentCollection = value;
                    OnValidateProperty("DocumentCollection");
                    OnPropertyChanged("DocumentCollection");
                }
            }
        }

        /// <summary>
        /// Published documents and their recipients come as two separate collections rather than as
        /// nested ones.
        /// </summary>
        private PublishedDocumentCollection publishedDocumentCollection;
        public PublishedDocumentCollection PublishedDocumentCollection
        {
            get { return publishedDocumentCollection; }
            set
            {
                if (OnPropertyChanging(publishedDocumentCollection, value))
                {
                    publishedDocumentCollection = value;
                    OnValidateProperty("PublishedDocumentCollection");
                    OnPropertyChanged("PublishedDocumentCollection");
                }
            }
        }

        private PublishedDocumentRecipientCollection publishedDocumentRecipientCollection;
        public PublishedDocumentRecipientCollection PublishedDocumentRecipientCollection
        {
            get { return publishedDocumentRecipientCollection; }
            set
            {
                if (OnPropertyChanging(publishedDocumentRecipientCollection, value))
                {
                    publishedDocumentRecipientCollection = value;
                    OnValidateProperty("PublishedDocumentRecipientCollection");
                    OnPropertyChanged("PublishedDocumentRecipientCollection");
                }
            }
        }

        /// <summary>
        /// Uses DocumentQuestionCollection, so the questions here have the same shape that
        /// DocumentQuestion.LoadFromReader and Save handle.
        /// </summary>
        private DocumentQuestionCollection documentQuestionCollection;
        public DocumentQuestionCollection DocumentQuestionCollection
        {
            get { return documentQuestionCollection; }
            set
            {
                if (OnPropertyChanging(documentQuestionCollection, value))
                {
                    documentQuestionCollection = value;
                    OnValidateProperty("DocumentQuestionCollection");
                    OnPropertyChanged("DocumentQuestionCollection");
                }
            }
        }

        /// <summary>
        /// This is the same collection type as DocumentUpdate.DocumentAnswers.
        /// </summary>
        private DocumentAnswerCollection documentAnswerCollection;
        public DocumentAnswerCollection DocumentAnswerCollection
        {
            get { return documentAnswerCollection; }
            set
            {
                if (OnPropertyChanging(documentAnswerCollection, value))
                {
                    documentAnswerCollection = value;
                    OnValidateProperty("DocumentAnswerCollection");
                    OnPropertyChanged("DocumentAnswerCollection");
                }
            }
        }

        #endregion

        /// <summary>
        /// Creates one empty instance per collection; nothing is loaded from the database here.
        /// </summary>
        public DocumentsWebResponse()
        {
            documentGroupCollection = new DocumentGroupCollection();
            documentCollection = new DocumentCollection();
            publishedDocumentCollection = new PublishedDocumentCollection();
            publishedDocumentRecipientCollection = new PublishedDocumentRecipientCollection();
            documentQuestionCollection = new DocumentQuestionCollection();
            documentAnswerCollection = new DocumentAnswerCollection();
        }
    }
}
