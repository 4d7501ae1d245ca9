/*
 * Typed collection of Company objects with no members of its own.
 */
namespace Pelratia.AdvancedServices.Settings
{
    public class CompanyCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<Company>
    {
	}
}
