/*
 * Lists page permission levels, with NotSet as the zero default.
 */
namespace Pelratia.AdvancedServices.Core.UI
{
    public enum PagePermissionLevel
    {
        NotSet = 0,
        SiteAdmin = 1,
        SiteUser = 2,
        Guest = 3
    }
}
