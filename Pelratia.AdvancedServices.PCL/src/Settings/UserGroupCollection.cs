/*
 * Typed collection of UserGroup objects; all behaviour comes from BaseObjectCollection.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using Pelratia.Base.ObjectModel;

    public class UserGroupCollection : BaseObjectCollection<UserGroup>
    {
        #region constructor(s)
        #endregion constructor(s)
    }
}
