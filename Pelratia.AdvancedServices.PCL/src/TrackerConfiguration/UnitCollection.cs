/*
 * Typed collection of Unit objects with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
	public class UnitCollection : BaseObjectCollection<Unit>
	{
		public UnitCollection()
		{

		}
	}
}
