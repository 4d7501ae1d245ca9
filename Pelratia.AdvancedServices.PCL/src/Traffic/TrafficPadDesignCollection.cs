/*
 * Typed collection of TrafficPadDesign items with no added behaviour.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class TrafficPadDesignCollection : BaseObjectCollection<TrafficPadDesign>
    {
    }
}
