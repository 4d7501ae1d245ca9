/*
 * A BaseObjectCollection of StandardJobStage that adds no members of its own.
 */
namespace Pelratia.AdvancedServices.Traffic
{
    using Pelratia.Base.ObjectModel;

    public class StandardJobStageCollection : BaseObjectCollection<StandardJobStage>
    {
    }
}
