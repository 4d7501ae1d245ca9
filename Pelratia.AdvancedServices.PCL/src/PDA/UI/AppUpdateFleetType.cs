/*
 * Two update kinds: Assignment 0, which is the default, and Status 1.
 */
namespace Pelratia.AdvancedServices.PDA.UI
{
    public enum AppUpdateFleetType
    {
        Assignment = 0,
        Status = 1
    }
}
