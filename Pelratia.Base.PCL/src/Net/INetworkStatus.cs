namespace Pelratia.Base.Net
{
    /// <summary>
    /// The platform's view of the device's connection, registered with the DependencyService.
    /// </summary>
    public interface INetworkStatus
    {
        NetworkStatus FetchNetworkStatus();
    }
}
