/*
 * A BaseObjectCollection of StandardSplitStage that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StandardSplitStageCollection : BaseObjectCollection<StandardSplitStage>
    {
    }
}
