/*
 * Chooses whether a planning limit counts quantity, weight or volume.
 */
namespace Pelratia.AdvancedServices.Vehicles
{
    public enum MaximumVehicleValueForPlanning
    {
        Quantity = 0,
        Weight = 1,
        Volume = 2
    }
}
