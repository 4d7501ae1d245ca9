/*
 * Declares a typed collection of NortetecDistributionHub objects.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class NortetecDistributionHubCollection : BaseObjectCollection<NortetecDistributionHub>
    {

    }
}
