/*
 * Holds one queue entry that ties a document to a published-document recipient, together with a
 * processing state that starts as Outstanding. The class holds only data and change-notifying
 * properties; nothing in it reads or writes the database.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
    /// <summary>
    /// A queue that manages the publishing of documents to staff.
    /// </summary>
    public class DocumentSigningQueue : CompanyDataObject
    {
        #region Properties

        private long documentId;
        public long DocumentId
        {
            get { return documentId; }
            set
            {
                if (OnPropertyChanging(documentId, value))
                {
                    documentId = value;
                    OnValidateProperty("DocumentId");
                    OnPropertyChanged("DocumentId");
                }
            }
        }

        private long publishedDocumentRecipientId;
        public long PublishedDocumentRecipientId
        {
            get { return publishedDocumentRecipientId; }
            set
            {
                if (OnPropertyChanging(publishedDocumentRecipientId, value))
                {
                    publishedDocumentRecipientId = value;
                    OnValidateProperty("PublishedDocumentRecipientId");
                    OnPropertyChanged("PublishedDocumentRecipientId");
                }
            }
        }

        /// <summary>
        /// The setter uses the same OnPropertyChanging guard as the other properties, so listeners
        /// see State changes only when the guard allows them.
        /// </summary>
        private DocumentProcessingState state;
        public DocumentProcessingState State
        {
            get { return state; }
            set
            {
                if (OnPropertyChanging(state, value))
                {
                    state = value;
                    OnValidateProperty("State");
                    OnPropertyChanged("State");
                }
            }
        }

        #endregion

        /// <summary>
        /// A new entry stays Outstanding until something assigns State.
        /// </summary>
        public DocumentSigningQueue()
        {
            state = DocumentProcessingState.Outstanding;
        }
    }
}
