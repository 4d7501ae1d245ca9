/*
 * Both is value 2, not the bitwise union of VehiclesOnly 0 and TrailersOnly 1.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum ProximitySearchVehicleOption
    {
        VehiclesOnly = 0,
        TrailersOnly = 1,
        Both = 2
    }
}
