using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// Summary description for TrafficArea.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class TrafficAreaCollection : BaseObjectCollection<TrafficArea>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public TrafficAreaCollection(): base()
		{
		}
	}
}
