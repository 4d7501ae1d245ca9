/*
 * Typed list of PODConfig records built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.POD
{
    public class PODConfigCollection : BaseObjectCollection<PODConfig>
    {
    }
}
