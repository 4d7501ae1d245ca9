namespace Pelratia.AdvancedServices.PDAInspections
{
	using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a collection of PdaLogonInspection objects
	/// </summary>
	/// <remarks>Generated 12/01/2009 14:11:25</remarks>
	public class LogonInspectionCollection: BaseObjectCollection<LogonInspection>
	{
	}
}
