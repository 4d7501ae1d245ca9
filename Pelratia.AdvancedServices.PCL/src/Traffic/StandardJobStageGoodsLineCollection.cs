/*
 * A BaseObjectCollection of StandardJobStageGoodsLine that adds no members of its own.
 */
namespace Pelratia.AdvancedServices.Traffic
{
    using Pelratia.Base.ObjectModel;

    public class StandardJobStageGoodsLineCollection : BaseObjectCollection<StandardJobStageGoodsLine>
    {
    }
}
