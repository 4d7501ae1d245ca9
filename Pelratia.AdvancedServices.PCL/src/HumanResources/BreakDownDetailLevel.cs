/*
 * Chooses a breakdown per staff member or per category.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public enum BreakDownDetailLevel
    {
        Staff = 0,
        Category = 1
    }
}
