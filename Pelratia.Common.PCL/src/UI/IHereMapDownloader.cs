using System;
using System.Threading.Tasks;
using Pelratia.Base;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// The platform's offline map package loader, resolved through the DependencyService.
    /// </summary>
    public interface IHereMapDownloader
    {
        event EventHandler<EventArgs<object>> MapLoaderFinished;

        Task<object> GetMapPackages();

        bool IsMapLoaderBusy();

        bool EnoughSpaceOnDisk(long fileSize);

        bool DownloadMapPackage(object mapPackage);

        void UninstallMapPackage(object mapPackage);
    }
}
