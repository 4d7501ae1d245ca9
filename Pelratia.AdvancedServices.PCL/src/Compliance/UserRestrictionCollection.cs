/*
 * Typed collection of UserRestriction objects that adds nothing to its base.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Compliance
{
    public class UserRestrictionCollection : BaseObjectCollection<UserRestriction>
    {

    }
}
