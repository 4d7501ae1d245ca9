namespace Pelratia.AdvancedServices.Core.AspBridge
{
    /// <summary>
    /// Current status of the hauliers account
    /// </summary>
    public enum AccountStatus
    {
        /// <summary>
        /// NotSet is 99, which keeps it apart from the real states.
        /// </summary>
        Normal = 0,
        OnRefer = 1,
        Stopped = 2,
        NotSet = 99
    }
}
