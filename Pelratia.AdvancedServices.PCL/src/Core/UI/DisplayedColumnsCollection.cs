/*
 * Typed collection of DisplayedColumnDefinition objects that adds no members of its own to
 * BaseObjectCollection.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Core.UI
{
	public class DisplayedColumnsCollection : BaseObjectCollection<DisplayedColumnDefinition>
	{
	}
}
