/*
 * Lists amendment sources; Unknown is -1, so a default-initialised value means WebServices.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    public enum AmendmentType
    {
        Unknown = -1,
        WebServices = 0,
        TMS = 1
    }
}
