/*
 * Typed list of PF_EPODInterface records built on BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.POD
{
    public class PF_EPODInterfaceCollection : BaseObjectCollection<PF_EPODInterface>
    {
    }
}
