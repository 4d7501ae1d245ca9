/*
 * A typed BaseObjectCollection of Filter objects that adds no members.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core.UI
{
    public class Filters : BaseObjectCollection<Filter>
    {

    }
}
