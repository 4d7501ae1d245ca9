using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
namespace Pelratia.AdvancedServices.Core.AspBridge
{
	/// <summary>
	/// This class encapsulates the attributes of the ConnectedSessionCollection
	/// </summary>
	public class ConnectedSessionCollection : BaseObjectCollection<ConnectedSession>
	{
		/// <summary>
		/// Creates a new ConnectedSessionCollection instance.
		/// </summary>
		public ConnectedSessionCollection()
		{
		}
	}
}
