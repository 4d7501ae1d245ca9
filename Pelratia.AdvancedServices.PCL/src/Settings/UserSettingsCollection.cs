/*
 * Typed collection of UserSettings rows; all behaviour comes from BaseObjectCollection.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using Pelratia.Base.ObjectModel;

    public class UserSettingsCollection : BaseObjectCollection<UserSettings>
    {
        #region constructor(s)
        #endregion constructor(s)
    }
}
