/*
 * Plain record linking a PalletNetwork with job ids, an optional job number, the current and
 * original transfer states, the processing user, compressed XML text and a lifecycle-event flag.
 * Its auto-properties raise no change notifications.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class NetworkJob: CompanyDataObject
    {
        public PalletNetwork Network { get; set; }
    
        public long JobId { get; set; }

        public long? JobNumber { get; set; }

        public long ProposedJobId { get; set; }

        public NetworkJobState TransferStatus { get; set; }

        public NetworkJobState OriginalTransferStatus { get; set; }

        public long ProcessedByUserId { get; set; }

        public string CompressedXml { get; set; }

        public bool SaveLifeCycleEvent { get; set; }
    }
}
