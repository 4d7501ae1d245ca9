using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Names a BaseObjectCollection of TachoDrivingTimes items and adds no members.
	/// </summary>
	public class TachoDrivingTimesCollection : BaseObjectCollection<TachoDrivingTimes>
	{
	}
}
