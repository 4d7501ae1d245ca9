using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ObjectModel.Validation;
using Pelratia.Base.ServicesHost;
using Pelratia.Authentication.Entity;
namespace Pelratia.AdvancedServices.Core.UI
{
	/// <summary>
	/// Typed collection of available column definitions.
	/// </summary>
	public class AvailableColumnsCollection : BaseObjectCollection<AvailableColumnDefinition>
	{
	}
}
