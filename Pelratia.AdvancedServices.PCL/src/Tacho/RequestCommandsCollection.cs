using Newtonsoft.Json;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tacho
{
	/// <summary>
	/// This is an object collection for RequestCommands
	/// </summary> 
	public class RequestCommandsCollection : BaseObjectCollection<RequestCommands>
	{
	}
}
