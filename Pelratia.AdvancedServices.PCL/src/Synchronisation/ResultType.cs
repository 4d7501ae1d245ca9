namespace Pelratia.AdvancedServices.Synchronisation
{
    /// <summary>
    /// How the last synchronisation run ended; Nothing until a run has ended.
    /// </summary>
    public enum ResultType
    {
        Nothing = 0,
        Failed = 1,
        Success = 2,
        InProgress = 3,
        NoInternet = 4,
        Unauthenticated = 5,
        Stopped = 6,

        /// <summary>
        /// The run ended with nothing uploaded or downloaded.
        /// </summary>
        Cancelled = 7,
    }
}
