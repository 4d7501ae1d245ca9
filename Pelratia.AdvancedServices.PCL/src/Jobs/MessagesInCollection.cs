/*
 * Declares a typed BaseObjectCollection of MessagesIn records that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class MessagesInCollection : BaseObjectCollection<MessagesIn>
    {
    }
}
