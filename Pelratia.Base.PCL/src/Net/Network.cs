using Xamarin.Forms;

namespace Pelratia.Base.Net
{
    /// <summary>
    /// Asks the platform's INetworkStatus for the device's connection.
    /// </summary>
    public static class Network
    {
        public static NetworkStatus FetchStatus()
        {
            return DependencyService.Get<INetworkStatus>().FetchNetworkStatus();
        }
    }
}
