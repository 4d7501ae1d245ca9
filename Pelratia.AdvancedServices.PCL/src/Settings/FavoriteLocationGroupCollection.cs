/*
 * A typed BaseObjectCollection of FavoriteLocationGroup objects that adds no members.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class FavoriteLocationGroupCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<FavoriteLocationGroup>
	{
        			
	}


}
