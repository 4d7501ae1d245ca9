/*
 * Declares the shape of a job record exchanged with a pallet network, its transfer states, and
 * proof item status and type; System supplies Int64, DateTime and String.
 */
using System;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public interface INetworkJob
    {
        /// <summary>
        /// Only Id is read-only here; AcceptedJobId, ProcessedByUserId and ProcessedOn are plain
        /// value types, so "not yet set" cannot be null.
        /// </summary>
        Int64 Id { get; }
        Int64 PalletNetworkId { get; set; }
        NetworkJobState TransferStatus { get; set; }
        DateTime SubmittedOn { get; set; }
        Int64 AcceptedJobId { get; set; }
        Int64 ProcessedByUserId { get; set; }
        DateTime ProcessedOn { get; set; }
        String ErrorInformation { get; set; }
        String RawData { get; set; }
    }

    public enum NetworkJobState
        {
        Outstanding = 0,
        Accepted = 1,
        Rejected = 2,
        Amended = 3,
        Error = 4
    }

    public enum ProofItemStatus
        {
        Outstanding = 0,
        Processed = 1,
        Error = 2
    }

    public enum ProofItemType
        {
        POC = 0,
        POD = 1,
        Image = 2
    }
}
