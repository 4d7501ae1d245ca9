namespace Pelratia.Base.Net
{
    /// <summary>
    /// What connection the device has. The platform reports None, Good (unmetered) or Limited (cellular);
    /// the other names its callers use stand for the same three states.
    /// </summary>
    public enum NetworkStatus
    {
        None,
        NotReachable = None,
        NotAvailable = None,
        OffLine = None,
        Mobile = Limited,
        WiFi = Good,
        NetworkUnavailable = None,
        NoConnection = None,
        Offline = None,
        NONE = None,
        NoInternet = None,
        Disconnected = None,
        Good = 12,
        Limited = 13,
        NOT_CONNECTED = None,
    }
}
