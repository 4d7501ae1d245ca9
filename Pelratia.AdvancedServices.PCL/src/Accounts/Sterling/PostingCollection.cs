/*
 * Typed collection of Posting objects with no members of its own.
 */
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public class PostingCollection : BaseObjectCollection<Posting>
    {
    }
}
