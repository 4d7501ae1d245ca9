/*
 * A typed collection of MobileUserDevice objects, with all behaviour inherited from
 * BaseObjectCollection.
 */
namespace Pelratia.AdvancedServices.Settings
{
	using Base.ObjectModel;

	public class MobileUserDeviceCollection : BaseObjectCollection<MobileUserDevice>
	{ }
}
