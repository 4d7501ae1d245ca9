/*
 * Holds DocumentAnswer objects in a BaseObjectCollection and adds no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Security;

namespace Pelratia.AdvancedServices.Compliance
{
    public class DocumentAnswerCollection : BaseObjectCollection<DocumentAnswer>
    {
        public DocumentAnswerCollection()
        {
        }
    }
}
