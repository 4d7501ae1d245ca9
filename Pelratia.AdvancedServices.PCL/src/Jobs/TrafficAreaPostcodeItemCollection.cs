using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// Summary description for TrafficAreaPostcodeItem.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class TrafficAreaPostcodeItemCollection : BaseObjectCollection<TrafficAreaPostcodeItem>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public TrafficAreaPostcodeItemCollection(): base(){}
	}
}
