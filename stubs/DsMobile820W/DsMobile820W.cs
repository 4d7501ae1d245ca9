// Stand-in for the DS-820W scanner SDK (not served here): joining the scanner's own WiFi network,
// reading the images it has saved, and leaving the network again. The network is joined and left
// through the platform's IWiFiManager (DependencyService); the images are the image files in the
// folder they are downloaded to. This machine has no scanner, so Connect fails unless the
// platform's WiFi manager can join a network of that name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Pelratia.Base.Ftp;
using Pelratia.Base.Net;
using Xamarin.Forms;

public static class DsMobile820W
{
    private static readonly string[] ImageExtensions = { ".jpg", ".jpeg", ".png", ".pdf", ".tif", ".tiff" };

    public static bool Connect(string ssid)
    {
        IWiFiManager wiFiManager = DependencyService.Get<IWiFiManager>();
        return wiFiManager != null && wiFiManager.Connect(new AccessPoint { Ssid = ssid });
    }

    public static bool Disconnect(string ssid)
    {
        IWiFiManager wiFiManager = DependencyService.Get<IWiFiManager>();
        return wiFiManager != null && wiFiManager.Disconnect();
    }

    /// <summary>
    /// The images in the folder, oldest first.
    /// </summary>
    public static List<ImageFileInfo> GetAllImages(string localDirectory)
    {
        if (!Directory.Exists(localDirectory))
        {
            return new List<ImageFileInfo>();
        }

        return new DirectoryInfo(localDirectory).GetFiles()
            .Where(o => ImageExtensions.Contains(o.Extension.ToLowerInvariant()))
            .OrderBy(o => o.LastWriteTime)
            .Select(o => new ImageFileInfo { Name = o.Name, Size = o.Length, Timestamp = o.LastWriteTime, ThumbnailLocation = o.FullName })
            .ToList();
    }
}
