/*
 * A typed BaseObjectCollection of NavigationETA records that adds no members.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Navigation
{
	public class NavigationETACollection : BaseObjectCollection<NavigationETA>
	{
		public NavigationETACollection ()
		{

		}
	}
}
