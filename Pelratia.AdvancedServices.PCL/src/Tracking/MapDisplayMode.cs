/*
 * Map styles: Road 0, which is the default, Hybrid 1 and Satellite 2.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum MapDisplayMode
    {
        Road = 0,
        Hybrid = 1,
        Satellite = 2
    }
}
