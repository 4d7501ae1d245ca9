/*
 * A two-valued choice between an old and a new tachograph rule set.
 */
namespace Pelratia.AdvancedServices.Vehicles
{
    public enum TachoRuleSet
    {
        Old = 0,
        New = 1,
    }
}
