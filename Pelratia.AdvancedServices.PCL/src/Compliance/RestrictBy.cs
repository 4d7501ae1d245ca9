/*
 * Lists the restriction kinds, with NoRestrictions as the zero default.
 */
namespace Pelratia.AdvancedServices.Compliance
{
    public enum RestrictBy
    {
        NoRestrictions = 0,
        Depot = 1,
        Department = 2,
        StaffCategory = 3
    }
}
