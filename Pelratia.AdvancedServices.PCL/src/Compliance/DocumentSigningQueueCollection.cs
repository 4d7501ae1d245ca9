/*
 * Typed collection of DocumentSigningQueue entries, with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
    public class DocumentSigningQueueCollection : BaseObjectCollection<DocumentSigningQueue>
    {
    }
}
