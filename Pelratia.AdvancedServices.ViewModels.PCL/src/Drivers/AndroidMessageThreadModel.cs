using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.Messaging;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The message thread as the Android page shows it: the thread's texts in one collection that the
    /// chat binds (SourceCollection), oldest first.
    /// </summary>
    public class AndroidMessageThreadModel : BaseMessageThreadModel
    {
        protected ObservableCollection<MessageText> sourceCollection = new ObservableCollection<MessageText>();

        public ObservableCollection<MessageText> SourceCollection
        {
            get
            {
                return sourceCollection;
            }
        }

        protected override MessageText GetExistingMessage(long id)
        {
            return sourceCollection.FirstOrDefault(o => o.Id == id);
        }

        public override int GetSourceCollectionCount()
        {
            return sourceCollection.Count;
        }

        public override long GetLastMessageId()
        {
            // Takes the largest id rather than the last item, because AddMessage appends without
            // ordering. An empty thread gives 0.
            return sourceCollection.Count == 0 ? 0 : sourceCollection.Max(o => o.Id);
        }

        protected override void AddMessage(MessageText text)
        {
            // A null text is dropped. Unlike AddMessages, this makes no duplicate check, so the
            // same id can be added twice.
            if (text != null)
                sourceCollection.Add(text);
        }

        protected override void AddMessages(MessageTextCollection messageTexts)
        {
            // Each batch is appended oldest first. Ids already shown are skipped, so fetching the
            // same texts again adds only the new ones; each check scans the whole collection.
            foreach (MessageText text in messageTexts.OrderBy(o => o.MessageTimestamp))
            {
                if (GetExistingMessage(text.Id) == null)
                    sourceCollection.Add(text);
            }
        }

        protected override void ClearMessages()
        {
            sourceCollection.Clear();
        }
    }
}
