/*
 * Typed collection of UserSelectionPreference objects, adding nothing to what BaseObjectCollection
 * provides.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System.Xml.Serialization;

    using Pelratia.Base.ObjectModel;

    public class UserSelectionPreferenceCollection : BaseObjectCollection<UserSelectionPreference>
    {
        #region constructor(s)
        #endregion constructor(s)
    }
}
