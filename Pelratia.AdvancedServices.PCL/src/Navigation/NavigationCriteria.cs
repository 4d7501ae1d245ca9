/*
 * Bundles vehicle navigation parameters with the list of addresses to route through. The
 * constructor supplies an empty list, NavigationParameters stays null until set, and neither
 * property raises notifications.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Navigation
{
	public class NavigationCriteria : BaseObject
	{
		public NavigationCriteria ()
		{
			this.NavigationAddressCollection = new List<NavigationAddress> ();
		}

		public VehicleNavigationParameters NavigationParameters { get; set; }

		public List<NavigationAddress> NavigationAddressCollection { get; set; }
	}
}
