namespace Pelratia.Base
{
    /// <summary>
    /// Fixed HERE service endpoints used directly from the app.
    /// </summary>
    public static class HereManager
    {
        /// <summary>
        /// Url for Here geocode search
        /// </summary>
        public static string SearchRestUrl
        {
            // Ends in "?" so the query string is appended directly.
            get { return "http://geocoder.api.here.com/6.2/geocode.xml?"; }
        }

        /// <summary>
        /// Url for Here route calculation
        /// </summary>
        public static string RouteRestUrl
        {
            get { return "http://route.api.here.com/routing/7.2/calculateroute.xml?"; }
        }
    }
}
