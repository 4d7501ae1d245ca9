namespace Pelratia.AdvancedServices.PDAInspections
{
	using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a collection of PdaLogon objects
	/// </summary>
	/// <remarks>Generated 02/06/2009 09:09:25</remarks>
	public class LogonCollection: BaseObjectCollection<Logon>
	{
	}
}
