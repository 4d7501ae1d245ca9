namespace Pelratia.Base
{
    /// <summary>
    /// Tells the platform's background services about the user's session, registered with the
    /// DependencyService.
    /// </summary>
    public interface ICommunicator
    {
        void SendLoginNotification();
    }
}
