/*
 * User roles are numbered 0 to 10. Administrator is 0, so a default-initialised UserRole value
 * reads as Administrator.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum UserRole
    {
        Administrator = 0,
        HaulierAdministrator = 1,
        HaulierTrafficUser = 2,
        HaulierCustomerUser = 3,
        HaulierCustomerViewer = 4,
        Haulier = 5,
        Manifester = 6,
        SubContractor = 7,
        PelratiaInternalUser = 8,
        SupportUser = 9,
        OtherUser = 10
    }
}
