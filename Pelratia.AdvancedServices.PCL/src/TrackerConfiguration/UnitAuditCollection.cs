/*
 * Typed collection of UnitAudit entries, the type behind Unit.AuditCollection, adding nothing to
 * BaseObjectCollection.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{	
	public class UnitAuditCollection : BaseObjectCollection<UnitAudit>
	{
		#region Constructor
		public UnitAuditCollection()
		{

		}
		#endregion
	}
}
