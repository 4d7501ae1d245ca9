using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Names a BaseObjectCollection of TachoDrivingLimitsShifts items and adds no members.
	/// </summary>
	public class TachoDrivingLimitsShiftsCollection : BaseObjectCollection<TachoDrivingLimitsShifts>
	{
	}
}
