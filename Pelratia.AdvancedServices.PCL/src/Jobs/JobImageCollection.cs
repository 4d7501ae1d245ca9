/*
 * Typed collection of JobImage objects that adds only a parameterless constructor.
 */
namespace Pelratia.AdvancedServices.Jobs
{
	public partial class JobImageCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<JobImage>
{
        public JobImageCollection()
        {
        }
  	}
}
