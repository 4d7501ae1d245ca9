/*
 * Keyword categories are numbered 0 to 5, and a default value reads as NotSet 0.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum KeywordType
    {
        NotSet = 0,
        Manpack3 = 1,
        GeneralGeoFencing = 2,
        SecurityGeoFenceing = 3,
        Events = 4,
        PODConfirmationNotification = 5,
    }
}
