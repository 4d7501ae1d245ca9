/*
 * A typed BaseObjectCollection of ImportSpecification objects that adds no members.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class ImportSpecificationCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<ImportSpecification>
	{
        			
	}


}
