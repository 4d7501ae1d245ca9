/*
 * A BaseObjectCollection of StandardSplit that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StandardSplitCollection : BaseObjectCollection<StandardSplit>
    {
    }
}
