using Pelratia.Base.DataAccess;

namespace Pelratia.Base
{
    /// <summary>
    /// Addresses of the geocoding endpoints on the application's own web server.
    /// </summary>
    public static class GeoManager
    {
        /// <summary>
        /// Url for Here geocode search
        /// </summary>
        public static string GeocodeRestUrl
        {
            // Ends in "?" so callers append the query string directly.
            get { return UriHelper.WebServer + "/AdvancedServices.Web.API/api/Here/Geocode?"; }
        }

        /// <summary>
        /// Url for Here reverse geocode search
        /// </summary>
        public static string ReverseGeocodeRestUrl
        {
            get { return UriHelper.WebServer + "/AdvancedServices.Web.API/api/Here/ReverseGeocode?"; }
        }
    }
}
