namespace Pelratia.Base.Net
{
    /// <summary>
    /// What connection the device has.
    /// </summary>
    public enum NetworkStatus
    {
        None,
        NotReachable,
        NotAvailable,
        OffLine,
        Mobile,
        WiFi,
        NetworkUnavailable,
        NoConnection,
        Offline,
        NONE,
        NoInternet,
        Disconnected,
        Good,
        Limited,
        NOT_CONNECTED,
    }
}
