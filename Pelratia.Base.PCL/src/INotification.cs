namespace Pelratia.Base
{
    /// <summary>
    /// The platform's notifications, registered with the DependencyService.
    /// </summary>
    public interface INotification
    {
        /// <summary>
        /// Channel and channel description always come as a pair. No overload takes one without the
        /// other.
        /// </summary>
        void ShowNotification(string message);

        void ShowNotification(string message, string channel, string channelDescription);

        void ShowNotification(string message, bool alwaysShowAsTrayNotification);

        void ShowNotification(string message, string channel, string channelDescription, bool alwaysShowAsTrayNotification);
    }
}
