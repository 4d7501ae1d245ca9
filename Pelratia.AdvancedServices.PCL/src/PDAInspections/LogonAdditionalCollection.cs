namespace Pelratia.AdvancedServices.PDAInspections
{
	using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a collection of PdaLogonAdditionalDatum objects
	/// </summary>
	/// <remarks>Generated 02/06/2009 09:11:18</remarks>
	public class LogonAdditionalCollection: BaseObjectCollection<LogonAdditional>
	{
	}
}
