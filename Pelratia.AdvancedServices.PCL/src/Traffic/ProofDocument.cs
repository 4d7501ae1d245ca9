using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// The proof of collection or of delivery of a stage.
    /// </summary>
    public class ProofDocument : CompanyDataObject
    {
    }
}
