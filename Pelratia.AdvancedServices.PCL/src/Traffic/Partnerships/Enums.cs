/*
 * Codes for partner job exchange: the linked system, document send state, job and transfer kinds,
 * per-stage transfer status, and queued transfer requests with their status.
 */
namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    public enum LinkedSystem
        {
        Go = 0,
        Manpack = 1
    }

    public enum PartnerDocumentTransmissionState
        {
        NotSent = 0,
        Sent = 1,
        Error =2
    }

    public enum PartnerJobType
        {
        NewJob = 0,
        Amendment = 1,
        Cancellation=2
    }

    public enum PartnerTransferType
        {
        SendingHaulier = 0,
        ReceivingHaulier = 1
    }

    public enum StagePartnerTransfeStatus
        {
        /// <summary>
        /// The two negative values come before New, so New keeps 0 and is the default; NotSent (-1)
        /// and NotAllocated (-2) have to be assigned explicitly.
        /// </summary>
        NotAllocated = -2,
        NotSent = -1,
        New = 0,
        Accepted =1,
        Amended = 2,
        Rejected = 3,
        Cancelled=4

    }

    public enum TransferQueueRequestType
        {
        /// <summary>
        /// Values run explicitly from 0 to 11, so the next free request type is 12.
        /// </summary>
        NewJob = 0,
        AmendJobHaulier = 1,
        AcceptJobPartner = 2,
        RejectJobPartner = 3,
        CancelJobHaulier = 4,
        CancelJobPartner = 5,
        ProgressChange = 6,
        ConformanceChange = 7,
        ProofOfCollectionUpdate = 8,
        ProofOfDelveryUpdate = 9,
        PartnerAcceptsJobAmendment=10,
        PartnerRejectsJobAmendment=11
    }

    public enum TransferQueueStatus
        {
        Outstanding = 0,
        Complete = 1,
        Error = 2
    }
}
