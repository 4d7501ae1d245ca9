using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class JobTermsAndConditionsAuditCollection : BaseObjectCollection<JobTermsAndConditionsAudit>
	{
	}
}
