using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    /// <summary>
    ///     Holds a collection of deep analyses.
    /// </summary>
    /// <seealso cref="Pelratia.Base.ObjectModel.BaseObjectCollection&lt;Pelratia.AdvancedServices.TrackerConfiguration.DeepAnalysis&gt;"/>
    public class DeepAnalysisCollection : BaseObjectCollection<DeepAnalysis>
    {
    }
}
