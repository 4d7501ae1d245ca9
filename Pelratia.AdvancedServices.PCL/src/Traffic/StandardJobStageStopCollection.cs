/*
 * A BaseObjectCollection of StandardJobStageStop that adds no members of its own.
 */
namespace Pelratia.AdvancedServices.Traffic
{
    using Pelratia.Base.ObjectModel;

    public class StandardJobStageStopCollection : BaseObjectCollection<StandardJobStageStop>
    {
    }
}
