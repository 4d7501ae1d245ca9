/*
 * A typed collection of MyCustomer objects that adds nothing to BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class MyCustomerCollection : BaseObjectCollection<MyCustomer>
	{ }
}
