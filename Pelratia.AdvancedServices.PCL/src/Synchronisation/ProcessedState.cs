namespace Pelratia.AdvancedServices.Synchronisation
{
    public enum ProcessedState
    {
        /// <summary>
        /// The integration is awaiting a set of files to be sent
        /// </summary>
        Outstanding = 0,

        Unprocessed = Outstanding,

        /// <summary>
        /// Set of files to send has been requested
        /// </summary>
        Pending = 1,

        /// <summary>
        /// Completed successfully
        /// Locally, this state is the equivalent of Outstanding as it is reset to indicate the synchronisation has completed
        /// </summary>
        Complete = 2,

        /// <summary>
        /// An error occurred during the synchronisation
        /// All pending synchronisation events using the integration will be deleted when encountering an error state
        /// </summary>
        Error = 4,

        /// <summary>
        /// Value 3 is not used here; the gap keeps the numbers already stored valid.
        /// </summary>
        LimitReached = 5,

        NoValue = 6,

        Denied = 7,
    }
}
