using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings
{
	public class JobTermsAndConditionsCollection : BaseObjectCollection<JobTermsAndConditions>
	{
	}
}
