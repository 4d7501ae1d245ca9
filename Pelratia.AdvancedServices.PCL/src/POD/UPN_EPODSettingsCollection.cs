/*
 * Typed list of UPN_EPODSettings objects; all behaviour comes from BaseObjectCollection.
 */
namespace Pelratia.AdvancedServices.POD
{
    public class UPN_EPODSettingsCollection : Base.ObjectModel.BaseObjectCollection<UPN_EPODSettings>
    {
        public UPN_EPODSettingsCollection() { }
    }
}
