/*
 * Email template kinds: NotSet 0 is the default, and UserDetailsNotFound is 1.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum EmailTemplateType
    {
        NotSet = 0,
        UserDetailsNotFound = 1
    }
}
