using System.Collections.ObjectModel;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
	// <summary>
	//   MT2TrackerBox Collection.
	// </summary>
	public class MT2TrackerBoxCollection : BaseObjectCollection<MT2TrackerBox>
	{
	}
}
