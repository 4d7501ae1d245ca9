/*
 * Opens external Android apps from the shared app code: a location in Google Maps through a geo
 * URI, and a link through a view intent. The assembly attribute registers the class with the
 * Xamarin.Forms dependency service under IExternalApplicationHelper. Both paths start activities
 * on PelratiaEnvironment.Context. The map path first checks that an activity can take the intent.
 * The browser path first reads a company setting picked by the running application's identifier,
 * and that setting can block the link.
 */
using System;
using System.Globalization;
using Android.Net;
using Android.Content;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.ExternalApplicationHelper))]
namespace Pelratia.Base.Support
{
    public class ExternalApplicationHelper : IExternalApplicationHelper
    {
        /// <summary>
        /// Passes an empty place, so the URI carries only the coordinates and no query.
        /// </summary>
        public void OpenInMaps(Spatial.GeoPoint geopoint)
        {
            this.OpenInMaps(geopoint, "");
        }

        public void OpenInMaps(Spatial.GeoPoint geopoint, string placeOfInterest)
        {
            // Builds a geo URI such as "geo:51.5,-0.1", with "?q=" and the place appended when one
            // is given.
            var geo = String.Format(CultureInfo.InvariantCulture, "geo:{0},{1}", geopoint.Lat, geopoint.Long);

            // A null or empty place leaves the plain coordinate URI; the place "Depot" gives
            // "geo:51.5,-0.1?q=Depot".
            if (!String.IsNullOrEmpty(placeOfInterest))
            {
                geo = string.Format(geo + "?q={0}", placeOfInterest);
            }

            Android.Net.Uri gmmIntentUri = Android.Net.Uri.Parse(geo);

            Intent mapIntent = new Intent(Intent.ActionView, gmmIntentUri);

            // Restricted to the Google Maps app; when it cannot handle the intent, nothing
            // happens.
            mapIntent.SetPackage("com.google.android.apps.maps");

            // ResolveActivity returns null when no installed activity matches, for example when
            // Google Maps is missing; skipping StartActivity then avoids the
            // ActivityNotFoundException it would throw.
            if (mapIntent.ResolveActivity(PelratiaEnvironment.Context.PackageManager) != null)
            {
                PelratiaEnvironment.Context.StartActivity(mapIntent);
            }
        }

        public void OpenInWebBrowser(string url)
        {
            try
            {
                // Each known application id reads its own company setting; unknown ids always
                // allow navigation. A missing setting defaults to false, which also allows it.
                bool disableWebsiteNavigation = false;

                // The identifier must match a case exactly, since string switches compare
                // ordinally; an identifier with different casing falls to the default and
                // navigation is allowed.
                switch (Pelratia.AdvancedServices.DataClient.MasApplication.Current.ApplicationIdentifier)
                {
                    case "com.pelratia.advancedservices.behaviourhub":
                        disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType("DisableWebsiteNavigationBehaviour", false);
                        break;
                    case "com.pelratia.advancedservices.manifesthub":
                        disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType("DisableWebsiteNavigationManifests", false);
                        break;
                    case "com.pelratia.advancedservices.drivertraininghub":
                        disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType("DisableWebsiteNavigationDriverTraining", false);
                        break;
                    case "com.pelratia.advancedservices.locationtracker":
                        disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType("DisableWebsiteNavigationMtSmart", false);
                        break;
                    case "com.pelratia.advancedservices.subcontractorhub":
                        disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType("DisableWebsiteNavigationSubcontractors", false);
                        break;
                    case "com.pelratia.advancedservices.customerserviceshub":
                        disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType("DisableWebsiteNavigationTrackAndTrace", false);
                        break;
                    case "com.pelratia.advancedservices.applicationhub":
                        disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType("DisableWebsiteNavigationTracking", false);
                        break;
                    case "com.pelratia.advancedservices.inspectionshub":
                        disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType("DisableWebsiteNavigationVehicleChecks", false);
                        break;
                    default:
                        disableWebsiteNavigation = false;
                        break;
                }

                // When the setting is true the url is dropped without any message to the caller,
                // who cannot tell a blocked link from an opened one.
                if (!disableWebsiteNavigation)
                {
                    // Failures, such as no activity able to open the link, are ignored and nothing
                    // is opened.
                    var intent = new Intent(Intent.ActionView);
                    // Android.Net.Uri.Parse does not validate the string, so a bad url only shows
                    // up as a failure in StartActivity, which the catch below absorbs.
                    intent.SetData(Android.Net.Uri.Parse(url));
                    PelratiaEnvironment.Context.StartActivity(intent);
                }
            }
            catch(Exception ex)
            {

            }
        }
    }
}
