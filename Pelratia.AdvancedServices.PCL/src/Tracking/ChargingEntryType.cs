/*
 * Entry kinds: None 0, which is the default, then MapPosition 1 and Route 2.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum ChargingEntryType
    {
        None = 0,
        MapPosition = 1,
        Route = 2
    }
}
