/*
 * Requests a driving route for a list of waypoints from a HERE routing REST endpoint and turns the
 * XML reply into a Route. CalculateRouteAsync builds the query string, downloads the reply and
 * hands it to ProcessDownloadedString. That method parses the summary and every maneuver, then
 * reports the outcome only through the RoutingCompleted event. Because CalculateRouteAsync is
 * async void, a caller cannot await it and has to subscribe to the event before calling.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Mapping.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Spatial;
using Route = Pelratia.AdvancedServices.Mapping.ObjectModel.Route;

namespace Pelratia.AdvancedServices.Mapping.Utilities
{
    public class RouteManager
    {
        private string applicationId;
        private string applicationCode;

        private object requestUserData;

        /// <summary>
        /// Raised with the parsed route, or with null when the download fails or the reply holds no
        /// route.
        /// </summary>
        public event EventHandler<EventArgs<Route>> RoutingCompleted;

        public string ApplicationId
        {
            get { return applicationId; }
            set { applicationId = value; }
        }
        public string ApplicationCode
        {
            get { return applicationCode; }
            set { applicationCode = value; }
        }

        public RouteManager(string applicationId, string applicationCode)
        {
            this.applicationId = applicationId;
            this.applicationCode = applicationCode;
        }

        /// <summary>
        /// Returns to the caller at the first await, and the route or null arrives later through
        /// RoutingCompleted. With no waypoints, no request is sent and the event is not raised.
        /// </summary>
        public async void CalculateRouteAsync(RouteRequest request)
        {
            requestUserData = request.UserData;

            int waypointCount = 0;
            bool isTruck = true;
            string modeString = string.Empty;
            string waypointString = string.Empty;

            // Waypoints are numbered from 0 in list order; points (51.5, -0.12) and (52.2, 0.13)
            // give "&waypoint0=geo!51.5,-0.12&waypoint1=geo!52.2,0.13".
            foreach (GeoPoint waypoint in request.Waypoints)
            {
                // Coordinates are formatted with the invariant culture, so the decimal separator is
                // always a dot.
                waypointString += string.Format(CultureInfo.InvariantCulture, "&waypoint{0}=geo!{1},{2}", waypointCount, waypoint.Lat, waypoint.Long);
                waypointCount++;
            }

            if (isTruck)
            {
                // The truck mode asks for the fastest truck route with traffic disabled and
                // appends a limitedweight query parameter.
                modeString += "fastest;truck;traffic:disabled&limitedweight=13";
            }
            else
            {
                modeString += "fastest;car;traffic:disabled";
            }

            if (waypointCount >= 1)
            {

                // Credentials come from PelratiaKeys, not from the ApplicationId and
                // ApplicationCode given to this instance.
                string url = string.Format("{0}app_id={1}&app_code={2}&{3}&mode={4}&routeattributes=lg,sh&language=en", HereManager.RouteRestUrl, PelratiaKeys.HereApplicationId, PelratiaKeys.HereApplicationCode, waypointString, modeString);
                string response;
                try
                {
                    // A new HttpClient is created for each request; GetStringAsync throws
                    // HttpRequestException for a failed status and OperationCanceledException on
                    // timeout.
                    response = await (new HttpClient()).GetStringAsync(url);
                }
                catch (Exception e) when (e is HttpRequestException || e is OperationCanceledException)
                {
                    // A failed download becomes null, which is reported as a null route; other
                    // exception types are not caught here.
                    response = null;
                }

                ProcessDownloadedString(response);
            }
        }

        /// <summary>
        /// Raises RoutingCompleted with the route, or with null for an empty response. A response
        /// with no Response or Route element also raises it with null.
        /// </summary>
        private void ProcessDownloadedString(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Malformed XML makes Parse throw, so neither event call below runs in that case.
                XDocument response = XDocument.Parse(value);
                // Descendants matches by local name in no XML namespace and searches at any depth;
                // only the first Response and, below it, the first Route are used.
                XElement responseElement = response.Root.Descendants("Response").FirstOrDefault();

                if (responseElement != null)
                {

                    XElement routeElement = responseElement.Descendants("Route").FirstOrDefault();

                    if (routeElement != null)
                    {
                        double totalDistanceMeters = 0;
                        long totalDurationInSeconds = 0;

                        XElement summaryElement = routeElement.Descendants("Summary").FirstOrDefault();

                        if (summaryElement != null)
                        {
                            // Missing Summary leaves distance and duration at 0; parsing uses the
                            // invariant culture.
                            totalDistanceMeters = double.Parse(DataField.GetValue<string>(summaryElement.Element(XName.Get("Distance"))), CultureInfo.InvariantCulture);
                            // Duration is taken from TrafficTime and narrowed to int when stored;
                            // for example, Distance "12345.6" and TrafficTime "980" give 12345.6
                            // meters and 980 seconds.
                            totalDurationInSeconds = long.Parse(DataField.GetValue<string>(summaryElement.Element(XName.Get("TrafficTime"))), CultureInfo.InvariantCulture);
                        }


                        Route route = new Route();
                        route.TotalDurationInSeconds = (int)totalDurationInSeconds;
                        route.TotalDistanceMeters = totalDistanceMeters;

                        var legElementList = routeElement.Descendants("Leg");

                        if (legElementList != null)
                        {
                            // One segment list collects the maneuvers of all legs.
                            route.SegmentCollection = new ObservableCollection<RouteSegment>();

                            // Maneuvers of every leg are appended in document order, so segment
                            // order follows the leg and maneuver order of the reply.
                            foreach (XElement legElement in legElementList)
                            {
                                var maneuverElementList = legElement.Descendants("Maneuver");
                                if (maneuverElementList != null)
                                {
                                    foreach (XElement maneuverElement in maneuverElementList)
                                    {
                                        // Each maneuver becomes one segment holding a single point
                                        // at its Position, plus its Instruction text; the route's
                                        // own PointCollection stays empty.
                                        RouteSegment routeSegment = new RouteSegment();

                                        routeSegment.PointCollection.Add(new Point
                                        {
                                            Latitude = double.Parse(DataField.GetValue<string>(maneuverElement.Element("Position").Element(XName.Get("Latitude"))), CultureInfo.InvariantCulture),
                                            Longitude = double.Parse(DataField.GetValue<string>(maneuverElement.Element("Position").Element(XName.Get("Longitude"))), CultureInfo.InvariantCulture)
                                        });

                                        routeSegment.Description = DataField.GetValue<string>(maneuverElement.Element(XName.Get("Instruction")));

                                        route.SegmentCollection.Add(routeSegment);
                                    }
                                }
                            }
                        }

                        OnRoutingCompleted(route);
                        return;
                    }
                }
            }

            OnRoutingCompleted(null);
        }

        /// <summary>
        /// Invokes the event directly, so at least one handler has to be attached or the call
        /// throws NullReferenceException.
        /// </summary>
        private void OnRoutingCompleted(Route response)
        {
            RoutingCompleted(this, new EventArgs<Route>(response));
        }

    }

}
