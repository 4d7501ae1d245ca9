/*
 * Icon suite choice: Default 0, which is also the default value, or Custom 1.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum IconSuiteType
    {
        Default = 0,
        Custom = 1
    }
}
