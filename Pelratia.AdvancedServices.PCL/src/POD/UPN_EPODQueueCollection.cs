/*
 * A typed collection of UPN_EPODQueue items that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.POD
{
    public class UPN_EPODQueueCollection : BaseObjectCollection<UPN_EPODQueue>
    {
        public UPN_EPODQueueCollection()
        {
        }
    }
}
