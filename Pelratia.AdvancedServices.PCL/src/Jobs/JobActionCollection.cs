/*
 * Typed collection of JobAction objects that adds only a parameterless constructor.
 */
namespace Pelratia.AdvancedServices.Jobs
{
	public partial class JobActionCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<JobAction>
   	{
        public JobActionCollection()
        {
        }
  	}
}
