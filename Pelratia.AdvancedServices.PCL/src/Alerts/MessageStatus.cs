namespace Pelratia.AdvancedServices.Alerts
{
    /// <summary>
    /// The current status of the message
    /// </summary>
    public enum MessageStatus
    {
        /// <summary>
        /// A message starts Outstanding and ends as Processed or Error.
        /// </summary>
        Outstanding = 0,
        Processed = 1,
        Error = 2
    }
}
