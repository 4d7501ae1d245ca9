namespace Pelratia.AdvancedServices.PDAInspections
{
	using Base.DataAccess;
	using Base.ObjectModel;

	/// <summary>
	/// Represents a collection of PdaLogonImage objects
	/// </summary>
	/// <remarks>Generated 02/06/2009 09:09:36</remarks>
	public class LogonImageCollection: BaseObjectCollection<LogonImage>
	{
	}
}
