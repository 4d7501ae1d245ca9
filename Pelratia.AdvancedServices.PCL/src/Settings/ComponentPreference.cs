using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A preference of a user group for one component of the system.
    /// </summary>
    public class ComponentPreference : DataObject
    {
    }
}
