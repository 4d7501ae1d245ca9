/*
 * Activities are numbered 10 to 13, so the default value 0 matches no member.
 */
namespace Pelratia.AdvancedServices.Tracking
{
    public enum DriverActivity
    {
        Rest = 10,
        Available = 11,
        Work = 12,
        Drive = 13,
    }
}
