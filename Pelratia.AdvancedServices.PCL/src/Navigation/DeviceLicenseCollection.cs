/*
 * A typed BaseObjectCollection of DeviceLicense items that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Navigation
{
	public class DeviceLicenseCollection : BaseObjectCollection<DeviceLicense>
	{
		public DeviceLicenseCollection ()
		{

		}
	}
}
