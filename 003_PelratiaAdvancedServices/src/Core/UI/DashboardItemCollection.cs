using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ObjectModel.Validation;
using Pelratia.Base.ServicesHost;
using Pelratia.Authentication.Entity;
namespace Pelratia.AdvancedServices.Core.UI
{
	/// <summary>
	/// Typed collection of dashboard items.
	/// </summary>
	public class DashboardItemCollection : BaseObjectCollection<DashboardItem>
	{
	}
}
