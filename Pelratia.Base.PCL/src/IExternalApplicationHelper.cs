using Pelratia.Base.Spatial;

namespace Pelratia.Base
{
    /// <summary>
    /// Opens other apps on the device (maps, browser), registered with the DependencyService.
    /// </summary>
    public interface IExternalApplicationHelper
    {
        void OpenInMaps(GeoPoint geopoint);

        void OpenInMaps(GeoPoint geopoint, string placeOfInterest);

        void OpenInWebBrowser(string url);
    }
}
