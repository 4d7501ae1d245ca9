/*
 * Supplies fixed identifier strings for map, routing, messaging and geocoding services as
 * read-only static properties. Each getter returns a literal compiled into the assembly, so
 * changing a value means editing this file and rebuilding, because nothing is read at run time.
 */
namespace Pelratia.Base
{
    public static class PelratiaKeys
    {
        public static string BingApplicationId
        {
            get { return "YOUR_BING_APPLICATION_ID"; }
        }

        public static string BingRoutingId
        {
            get { return "YOUR_BING_ROUTING_ID"; }
        }

        public static string BingUniversalAppId
        {
            get { return "YOUR_BING_UNIVERSAL_APP_ID"; }
        }

        public static string AndroidGoogleMapId
        {
            get { return "YOUR_ANDROID_GOOGLE_MAP_ID"; }
        }

        public static string GoogleMessageId
        {
            get { return "YOUR_GOOGLE_MESSAGE_ID"; }
        }

        //You can add other API keys here, such as HERE and Google maps

        public static string HereApplicationId
        {
            get { return "YOUR_HERE_APPLICATION_ID"; }
        }

        public static string HereApplicationCode
        {
            get { return "YOUR_HERE_APPLICATION_CODE"; }
        }
    }
}
