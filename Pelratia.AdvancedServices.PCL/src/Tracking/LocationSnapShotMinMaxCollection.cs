/*
 * Typed collection of LocationSnapShotMinMax entries; list and change behaviour comes entirely
 * from BaseObjectCollection, with no members of its own.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// A LocationSnapShotMinMax collection
	/// </summary>
	public class LocationSnapShotMinMaxCollection : BaseObjectCollection<LocationSnapShotMinMax>
	{
		public LocationSnapShotMinMaxCollection()
		{
		}
	}
}
