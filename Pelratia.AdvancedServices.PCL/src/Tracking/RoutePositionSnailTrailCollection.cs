/*
 * Typed BaseObjectCollection of RoutePositionSnailTrail points that adds only a parameterless
 * constructor.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class RoutePositionSnailTrailCollection : BaseObjectCollection<RoutePositionSnailTrail>
	{
		#region " Constructor "

		public RoutePositionSnailTrailCollection()
		{
		}

		#endregion		// Constructor
	}
}
