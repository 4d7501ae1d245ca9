/*
 * A typed BaseObjectCollection of DisplayMenuHeader objects that adds no members.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public class DisplayMenuHeaderCollection:
        Pelratia.Base.ObjectModel.BaseObjectCollection<Pelratia.AdvancedServices.Settings.DisplayMenuHeader>
    {
    }
}
