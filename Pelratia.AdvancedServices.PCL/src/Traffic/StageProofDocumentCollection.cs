/*
 * Typed collection of StageProofDocument entries, adding nothing to BaseObjectCollection's
 * behaviour.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StageProofDocumentCollection : BaseObjectCollection<StageProofDocument>
    {
        public StageProofDocumentCollection()
        {
        }
    }
}
