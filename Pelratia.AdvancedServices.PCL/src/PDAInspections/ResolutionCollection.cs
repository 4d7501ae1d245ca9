namespace Pelratia.AdvancedServices.PDAInspections
{
	using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a collection of PdaResolution objects
	/// </summary>
	/// <remarks>Generated 02/06/2009 09:10:09</remarks>
	public class ResolutionCollection: BaseObjectCollection<Resolution>
	{
	}
}
