/*
 * Template kinds 6 to 10 are the New forms of 1 to 5, in the same order and each 5 higher; for
 * example, Load 2 pairs with NewLoad 7.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum MapMenuTemplateType
    {
        NotSet = 0,
        Vehicle = 1,
        Load = 2,
        ActivityLoad = 3,
        FridgeData = 4,
        VehicleWithoutLoad = 5,
        NewVehicle = 6,
        NewLoad = 7,
        NewActivityLoad = 8,
        NewFridgeData = 9,
        NewVehicleWithoutLoad = 10
    }
}
