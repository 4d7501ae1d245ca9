/*
 * Lists where an activity came from; Manual, PickupsDeliveries and TaskManifest are aliases of
 * FreeType, Load and Stage.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public enum ActivitySource
    {
        FreeType = 0,
        WorkingDay = 1,
        Activity = 2,
        Load = 3,
        Stage = 4,
        Job = 5,
        Manual = FreeType,
        PickupsDeliveries = Load,
        TaskManifest = Stage
    }
}
