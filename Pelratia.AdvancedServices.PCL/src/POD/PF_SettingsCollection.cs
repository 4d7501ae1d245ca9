/*
 * Typed list of PF_Settings records built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.POD
{
    public class PF_SettingsCollection : BaseObjectCollection<PF_Settings>
    {
    }
}
