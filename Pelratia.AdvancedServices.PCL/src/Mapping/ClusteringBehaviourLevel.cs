/*
 * Three clustering levels with implicit values: Off 0, Low 1 and High 2.
 */
namespace Pelratia.AdvancedServices.Mapping
{
    public enum ClusteringBehaviourLevel
    {
        Off,
        Low,
        High
    }
}
