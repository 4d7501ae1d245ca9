/*
 * Picks units, trailers or both; the later names are aliases that share those three values.
 */
namespace Pelratia.AdvancedServices.Vehicles
{
    public enum UnitRangeMode
    {
        Both = 0,
        Units = 1,
        Trailers = 2,
        FleetAndNonFleetVehicles = Both,
        AllUnits = Both,
        FleetVehicles = Units,
        FleetTrailers = Trailers
    }
}
