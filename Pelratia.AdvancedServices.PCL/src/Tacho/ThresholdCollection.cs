using Newtonsoft.Json;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tacho
{
	/// <summary>
	/// This is an object collection for Threshold
	/// </summary> 
	public class ThresholdCollection : BaseObjectCollection<Threshold>
	{
	}
}
