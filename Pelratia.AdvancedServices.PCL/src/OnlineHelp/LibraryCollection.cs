namespace Pelratia.AdvancedServices.OnlineHelp
{
	using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a collection of Library objects
	/// </summary>
	/// <remarks>Generated 12/06/2012 12:08:30</remarks>
	public class LibraryCollection: BaseObjectCollection<Library>
	{
	}
}
