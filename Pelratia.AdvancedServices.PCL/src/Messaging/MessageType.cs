namespace Pelratia.AdvancedServices.Messaging
{
    /// <summary>
    /// Codes are shared between server and mobile, so the numbers must stay fixed.
    /// </summary>
    public enum MessageType
    {
        Driver = 0,
        User = 1,
        /// <summary>
        /// The drivers' group (the recipient list's "select drivers" button).
        /// </summary>
        Group = Driver
    }
}
