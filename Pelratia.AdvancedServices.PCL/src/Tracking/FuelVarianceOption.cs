/*
 * Both is its own value, 2, and not Decrease | Increase, which would be 1.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum FuelVarianceOption
    {
        Decrease = 0,
        Increase = 1,
        Both = 2
    }
}
