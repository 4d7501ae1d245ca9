/*
 * Icon choices: Vehicle 0, which is the default, and Pushpin 1.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum IconType
    {
        Vehicle = 0,
        Pushpin = 1
    }
}
