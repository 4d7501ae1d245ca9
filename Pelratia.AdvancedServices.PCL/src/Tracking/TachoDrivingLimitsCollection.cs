/*
 * Names a BaseObjectCollection of TachoDrivingLimits items and adds no members.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	public class TachoDrivingLimitsCollection : BaseObjectCollection<TachoDrivingLimits>
	{
	}
}
