/*
 * Tells whether fuel used is read from the engine or calculated.
 */
namespace Pelratia.AdvancedServices.Vehicles
{
    public enum UnitFuelUsedSource
    {
        Engine = 0,
        Calculated = 1,
    }
}
