using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// Summary description for StandardJob.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class StandardJobCollection : BaseObjectCollection<StandardJob>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public StandardJobCollection() : base(){}
	}
}
