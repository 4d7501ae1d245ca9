/*
 * Lists traffic area countries, with Unknown at -1 and UnitedKingdom at 0.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum TrafficAreaCountryCode
    {
        Unknown = -1,
        UnitedKingdom = 0,
        Netherlands = 1, 
        Ireland = 2
    }
}
