/*
 * News category kinds are numbered 0 to 4, and NotSet 0 is the default.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum NewsCategoryType
    {
        NotSet = 0,
        PelratiaInternal = 1,
        PelratiaPublic = 2,
        Internal = 3,
        Public = 4
    }
}
