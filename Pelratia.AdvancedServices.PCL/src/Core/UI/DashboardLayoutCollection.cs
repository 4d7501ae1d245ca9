/*
 * Typed collection of DashboardLayout objects with no members of its own.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Core.UI
{
	public class DashboardLayoutCollection : BaseObjectCollection<DashboardLayout>
	{
	}
}
