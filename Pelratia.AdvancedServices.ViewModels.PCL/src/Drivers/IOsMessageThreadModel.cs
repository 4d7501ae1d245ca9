namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The message thread as the iOS page shows it; the chat binds the same collection as on Android.
    /// </summary>
    public class IOsMessageThreadModel : AndroidMessageThreadModel
    {
    }
}
