namespace Pelratia.Base.Net
{
    /// <summary>
    /// How a WiFi network is secured.
    /// </summary>
    public enum WiFiSecurity
    {
        Open,
        Wep,
        Wpa,
        WpaPsk,
    }

    /// <summary>
    /// A WiFi network: its name, security and key.
    /// </summary>
    public class AccessPoint
    {
        public string Ssid { get; set; }

        public WiFiSecurity Security { get; set; }

        public string Password { get; set; }
    }
}
