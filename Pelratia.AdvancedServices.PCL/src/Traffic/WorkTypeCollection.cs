/*
 * Typed BaseObjectCollection of WorkType items that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Traffic
{
	public class WorkTypeCollection : BaseObjectCollection<WorkType>
	{
		public WorkTypeCollection()
		{
		}
	}
}
