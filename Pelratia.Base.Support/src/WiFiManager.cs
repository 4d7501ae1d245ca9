using System;
using Pelratia.Base.Net;
using System.Collections.Generic;
using Android.Net.Wifi;
using Android.Util;
using Android.Net;
using Android.OS;

namespace Pelratia.Base.Support
{
    /// <summary>
    /// Wraps the platform Wi-Fi service, which is looked up again from PelratiaEnvironment.Context
    /// on every call. Each public method except OSIntent, IsWiFiEnabled and MakeConfiguration
    /// catches its own exceptions, logs the message and reports failure as false or an empty list
    /// rather than throwing.
    /// </summary>
    public class WiFiManager : IWiFiManager
    {
        /// <summary>
        /// Tries to connect to an Access Point.
        /// If the Access Point is not already in the internal representation,
        /// it is added. If the AP exists already it tries to connect directly.
        /// The return value indicates if it was able to connect to the network.
        /// </summary>
        public bool Connect(AccessPoint accessPoint)
        {
            try
            {
                // Matching is by SSID only, so an existing entry with the same SSID but a
                // different password or security is reused and not updated.
                if (!HasAccessPoint(accessPoint))
                    AddAccessPoint(accessPoint);

                var wifiManager = (Android.Net.Wifi.WifiManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.WifiService);
                foreach (WifiConfiguration config in wifiManager.ConfiguredNetworks)
                {
                    // The SSID is compared exactly as stored, so the caller's value must be
                    // formatted the way the platform stores configured SSIDs for a match to
                    // happen.
                    if (config.Ssid == accessPoint.Ssid)
                    {
                        // Disconnecting first lets EnableNetwork with disableOthers set to true
                        // and Reconnect switch over to the chosen network. If no configured
                        // network matches, nothing is changed but the method still waits.
                        wifiManager.Disconnect();
                        wifiManager.EnableNetwork(config.NetworkId, true);
                        wifiManager.Reconnect();
                        break;
                    }
                }

                // We have to wait because Android returns immediately while trying to connect to the network
                SystemClock.Sleep(5000);
                // The result is only a snapshot taken after the fixed wait. A connection that
                // completes later is reported as false, and any exception, including one from WEP,
                // also returns false.
                if (wifiManager.ConnectionInfo.SSID == accessPoint.Ssid)
                {
                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("WiFiManager", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true once the request is issued. It does not confirm that the link actually
        /// dropped.
        /// </summary>
        public bool Disconnect()
        {
            try
            {
                var wifiManager = (Android.Net.Wifi.WifiManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.WifiService);
                wifiManager.Disconnect();
                return true;
            }
            catch(Exception ex)
            {
                Android.Util.Log.Error("WiFiManager", ex.Message);
                return false;
            }
        }

        public List<AccessPoint> Scan(long waitDuration)
        {
            throw new NotImplementedException("Scan is now deprecated, so we need to implement it properly. However we don't use this, so only do this when we actually need it.");
        }

        /// <summary>
        /// Gets a List of saved wireless networks.
        /// </summary>
        public List<AccessPoint> GetSavedNetworks()
        {
            List<AccessPoint> accessPoints = new List<AccessPoint>();
            try
            {
                var wifiManager = (Android.Net.Wifi.WifiManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.WifiService);
                // The security type is inferred only from whether a pre-shared key is readable.
                // Any entry without a readable key is reported as Open, and the SSID is copied
                // unchanged.
                foreach (var config in wifiManager.ConfiguredNetworks)
                {
                    AccessPoint accessPoint = new AccessPoint { Ssid = config.Ssid };
                    if (!string.IsNullOrEmpty(config.PreSharedKey))
                    {
                        accessPoint.Security = WiFiSecurity.Wpa;
                        accessPoint.Password = config.PreSharedKey;
                    }
                    else
                    {
                        accessPoint.Security = WiFiSecurity.Open;
                    }
                    accessPoints.Add(accessPoint);
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("WiFiManager", ex.Message);
            }

            return accessPoints;
        }

        /// <summary>
        /// Adds an new access point to the list of Access Points known,
        /// but is unavailable during the current session.
        /// Returns true on success.
        /// </summary>
        public bool AddAccessPoint(AccessPoint accessPoint)
        {
            try
            {
                // MakeConfiguration throws for WEP, so a WEP access point is never added and the
                // method returns false.
                var config = MakeConfiguration(accessPoint);

                var wifiManager = (Android.Net.Wifi.WifiManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.WifiService);
                // The network id returned by AddNetwork is ignored, so true only means no
                // exception was thrown. A rejected configuration still reports success.
                wifiManager.AddNetwork(config);
                return true;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("WiFiManager", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Removes the Access Point from the list of known networks.
        /// </summary>
        public bool RemoveAccessPoint(AccessPoint accessPoint)
        {
            var found = false;
            try
            {
                if (HasAccessPoint(accessPoint))
                {
                    var config = MakeConfiguration(accessPoint);

                    var wifiManager = (Android.Net.Wifi.WifiManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.WifiService);
                    // Every configured entry with a matching SSID is removed, not just the first
                    // one. Found becomes true if at least one entry was removed.
                    foreach (WifiConfiguration networkConfiguration in wifiManager.ConfiguredNetworks)
                    {
                        if (config.Ssid == networkConfiguration.Ssid)
                        {
                            wifiManager.RemoveNetwork(networkConfiguration.NetworkId);
                            found = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                found = false;
                Android.Util.Log.Error("WiFiManager", ex.Message);
            }

            return found;
        }

        public bool HasAccessPoint(AccessPoint accessPoint)
        {
            var found = false;
            try
            {
                // The configuration is built only to carry the SSID for the comparison. Because it
                // is still built, a WEP access point makes this method throw internally and return
                // false.
                var config = MakeConfiguration(accessPoint);

                var wifiManager = (Android.Net.Wifi.WifiManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.WifiService);
                foreach (WifiConfiguration networkConfiguration in wifiManager.ConfiguredNetworks)
                {
                    if (networkConfiguration.Ssid == config.Ssid)
                    {
                        found = true;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("WiFiManager", ex.Message);
                found = false;
            }
            return found;
        }

        /// <summary>
        /// Builds a platform configuration from an AccessPoint. WEP throws NotImplementedException,
        /// WPA sets only the pre-shared key, Open sets key management to None, and any other value
        /// leaves just the SSID set.
        /// </summary>
        private WifiConfiguration MakeConfiguration(AccessPoint accessPoint)
        {
            var config = new WifiConfiguration();
            config.Ssid = accessPoint.Ssid;
            switch (accessPoint.Security)
            {
                case WiFiSecurity.Wep:
                    throw new NotImplementedException("Deprecated methods, needs to be rewritten if used");
                case WiFiSecurity.Wpa:
                    config.PreSharedKey = accessPoint.Password;
                    break;
                case WiFiSecurity.Open:
                    config.AllowedKeyManagement.Set((int)KeyManagementType.None);
                    break;
            }
            return config;
        }

        /// <summary>
        /// Returns true if WiFi interface is enabled.
        /// </summary>
        public bool IsWiFiEnabled()
        {
            // Not wrapped in try/catch, so a failure to get the service reaches the caller.
            return ((Android.Net.Wifi.WifiManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.WifiService)).IsWifiEnabled;
        }

        /// <summary>
        /// Sets the WiFi adapter on or off.
        /// </summary>
        public bool SetWiFiState(bool enabled)
        {
            try
            {
                ((Android.Net.Wifi.WifiManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.WifiService)).SetWifiEnabled(enabled);
                return true;
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("WiFiManager", ex.Message);
                return false;
            }
        }

        public void OSIntent()
        {
            // Not wrapped in try/catch. Starting an activity from PelratiaEnvironment.Context may
            // require that context to be an activity.
            var intent = new Android.Content.Intent(Android.Provider.Settings.ActionWifiSettings);
            PelratiaEnvironment.Context.StartActivity(intent);
        }
    }
}
