using System.Collections.Generic;

namespace Pelratia.Base.Net
{
    /// <summary>
    /// The device's WiFi, registered with the DependencyService.
    /// </summary>
    public interface IWiFiManager
    {
        bool Connect(AccessPoint accessPoint);

        bool Disconnect();

        /// <summary>
        /// The interface does not fix the unit of waitDuration, so callers and implementations must
        /// agree on it.
        /// </summary>
        List<AccessPoint> Scan(long waitDuration);

        List<AccessPoint> GetSavedNetworks();

        bool AddAccessPoint(AccessPoint accessPoint);

        bool RemoveAccessPoint(AccessPoint accessPoint);

        bool HasAccessPoint(AccessPoint accessPoint);

        bool IsWiFiEnabled();

        bool SetWiFiState(bool enabled);

        void OSIntent();
    }
}
