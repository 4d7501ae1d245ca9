/*
 * Typed BaseObjectCollection of PODSettings, adding no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class PODSettingsCollection : BaseObjectCollection<PODSettings> { }
}
