/*
 * Typed collection of CompanyIndexItem objects, adding no members of its own.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public class CompanyIndexItemCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<CompanyIndexItem>
    {
	}
}
