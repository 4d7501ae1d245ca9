/*
 * Response filter: UnResponded 0, which is the default, then Responding 1 and All 2.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum TrackerRepsonse
    {
        UnResponded = 0,
        Responding = 1,
        All = 2
    }
}
