/*
 * A BaseObjectCollection of StandardSplitStageStop that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StandardSplitStageStopCollection : BaseObjectCollection<StandardSplitStageStop>
    {
    }
}
