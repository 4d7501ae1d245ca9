/*
 * Typed list of DownloadQueueItem objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class DownloadQueueItemCollection : BaseObjectCollection<DownloadQueueItem>
    {
        public DownloadQueueItemCollection() { }
    }
}
