using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Names a BaseObjectCollection of TachoDurations items and adds no members.
	/// </summary>
	public class TachoDurationsCollection : BaseObjectCollection<TachoDurations>
	{
	}
}
