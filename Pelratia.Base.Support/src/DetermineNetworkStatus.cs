/*
 * Classifies the device's current connection for the INetworkStatus service, which is registered
 * with Xamarin.Forms DependencyService, as Good, Limited or None. FetchNetworkStatus reads the
 * active network through a ConnectivityManager that is cached on first use. On API 23 and later it
 * checks the transport types in the active network's capabilities. On older releases it switches
 * on the legacy NetworkInfo type instead. No active network, an unlisted transport or any
 * exception all end in None.
 */
using System;
using Android.Net;
using Android.OS;
using Pelratia.Base.Net;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.DetermineNetworkStatus))]
namespace Pelratia.Base.Support
{
    public class DetermineNetworkStatus:INetworkStatus
    {
        ConnectivityManager _connectivityManager;

        internal ConnectivityManager ConnectivityManager
        {
            get
            {
                // Fetched once on first use and cached; PelratiaEnvironment.Context must be set
                // before the first call.
                if (_connectivityManager == null)
                    _connectivityManager = (ConnectivityManager)PelratiaEnvironment.Context.GetSystemService(Android.Content.Context.ConnectivityService);
                return _connectivityManager;
            }
        }
        public NetworkStatus FetchNetworkStatus()
        {
            try
            {
                if ((int)Build.VERSION.SdkInt >= 23)
                {
                    Android.Net.Network activeNetwork = ConnectivityManager.ActiveNetwork;
                    // A null active network means there is no connection, so both branches are
                    // skipped and the method falls through to the final None.
                    if (activeNetwork != null)
                    {
                        NetworkCapabilities networkCapabilities = ConnectivityManager.GetNetworkCapabilities(activeNetwork);
                        // Transports are tested in this order, so a network with several is rated
                        // by the first match: a VPN running over cellular carries both Vpn and
                        // Cellular and is rated Good.
                        if (networkCapabilities.HasTransport(TransportType.Wifi) || networkCapabilities.HasTransport(TransportType.Ethernet)
                            || networkCapabilities.HasTransport(TransportType.Vpn) || networkCapabilities.HasTransport(TransportType.WifiAware)
                            || networkCapabilities.HasTransport(TransportType.Lowpan))
                        {
                            return NetworkStatus.Good;
                        }
                        else if (networkCapabilities.HasTransport(TransportType.Cellular))
                        {
                            return NetworkStatus.Limited;
                        }
                        else
                        {
                            return NetworkStatus.None;
                        }
                    }
                }
                else
                {
                    //for on lower then Marshmallow Android - need to add this methods as NetworkCapabilities are not supported in pre Marshmallow Android
                    NetworkInfo networkInfo = ConnectivityManager.ActiveNetworkInfo;
                       // A null ActiveNetworkInfo means there is no default network, so control
                       // falls through to None.
                       if (networkInfo != null)
                    {
                        switch (networkInfo.Type)
                        {
                            case ConnectivityType.Wifi:
                            case ConnectivityType.Wimax:
                            case ConnectivityType.Ethernet:
                                return NetworkStatus.Good;

                            // Unlike the capabilities branch, Bluetooth and VPN connections are
                            // rated Limited here rather than None or Good.
                            case ConnectivityType.Mobile:
                            case ConnectivityType.MobileMms:
                            case ConnectivityType.MobileSupl:
                            case ConnectivityType.MobileDun:
                            case ConnectivityType.MobileHipri:
                            case ConnectivityType.Bluetooth:
                            case ConnectivityType.Vpn:
                                return NetworkStatus.Limited;

                            default:
                                return NetworkStatus.None;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as PelratiaEnvironment.Context not yet being set when the
                // manager is first fetched, is only written to the console, and the method then
                // reports None.
                Console.WriteLine(ex.Message);
            }
            return NetworkStatus.None;
        }
    }
}
