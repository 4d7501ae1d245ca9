/*
 * A typed BaseObjectCollection of FavoriteLocation objects that adds no members.
 */
namespace Pelratia.AdvancedServices.Settings
{
	public class FavoriteLocationCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<FavoriteLocation>
	{
        			
	}


}
