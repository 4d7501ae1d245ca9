/*
 * Typed collection of Point records; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class PointCollection : BaseObjectCollection<Point>
	{
		public PointCollection()
		{
		}
	}
}
