namespace Pelratia.Base
{
    /// <summary>
    /// The device's text messaging, registered with the DependencyService.
    /// </summary>
    public interface IShortMessageService
    {
        void SendSMS(string body);
    }
}
