/*
 * Typed collection of SummaryData, adding nothing to BaseObjectCollection's behaviour.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Torvelin
{
	public class SummaryDataCollection : BaseObjectCollection<SummaryData>
	{
	}
}
