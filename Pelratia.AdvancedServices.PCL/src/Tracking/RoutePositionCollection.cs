/*
 * Typed BaseObjectCollection of RoutePosition objects that adds nothing beyond a parameterless
 * constructor.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Tracking
{
	public class RoutePositionCollection : BaseObjectCollection<RoutePosition>
	{
		
		#region " Constructor "
		
		public RoutePositionCollection()
		{
		}

		#endregion		// Constructor

	}	
}
