using System;
using System.Collections.Generic;
using System.Reflection;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base
{
    /// <summary>
    /// The platform the app runs on, registered with the DependencyService: its device details,
    /// version, theme and background services.
    /// </summary>
    public interface IPelratiaEnvironment
    {
        bool CanDisplayDialogs();

        IEnumerable<Assembly> GetAssemblies();

        NameValueItemCollection GetDeviceDetails();

        NameValueItemCollection ParsePushNotification(object pushMessagePayload);

        void EnQueuedSyncEntry();

        void ApplyTheme();

        string GetVersionNumber();

        Version GetOSVersion();

        ApplicationState GetState();

        void StartServices();

        void StartServices(double refreshIntervalInSeconds);

        void StopServices();

        void RestartServices();

        void RestartServices(double refreshIntervalInSeconds);
    }
}
