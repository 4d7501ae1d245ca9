/*
 * Two feed sources: HighwaysAgencyChannel 0, which is the default, and LondonTrafficChannel 1.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum RSSFeedSourceType
    {
        HighwaysAgencyChannel = 0,
        LondonTrafficChannel = 1
    }
}
