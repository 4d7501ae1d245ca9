/*
 * Per-network counts of outstanding, rejected, amended and errored items. The counts start at
 * zero, and the constructor sets the network to SupportedPalletNetwork.Unknown until a caller
 * assigns one.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class PalletNetworkSummary : CompanyDataObject
    {
        public SupportedPalletNetwork PalletNetwork { get; set; }

        public int Outstanding { get; set; }

        public int Rejected { get; set; }
        
        public int Amended { get; set; }

        public int Errored { get; set; }

        public PalletNetworkSummary()
        {
            PalletNetwork = SupportedPalletNetwork.Unknown;
        }
    }
}
