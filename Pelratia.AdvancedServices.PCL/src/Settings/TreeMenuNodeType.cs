/*
 * A menu tree node is either Folder 0, which is the default, or Page 1.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public enum TreeMenuNodeType
    {
        Folder = 0,
        Page = 1
    }
}
