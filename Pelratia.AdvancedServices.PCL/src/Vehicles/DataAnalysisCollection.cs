/*
 * Typed collection of DataAnalysis items with no members of its own.
 */
namespace Pelratia.AdvancedServices.Vehicles
{
    public class DataAnalysisCollection : Base.ObjectModel.BaseObjectCollection<DataAnalysis>
    {
    }
}
