/*
 * Shows a cross-platform Map element in an Android WebView that hosts a script-driven map page,
 * and turns element property changes, collection changes and map events into JavaScript calls on
 * that page. Setup waits until the native control exists: InitialiseMap registers a bridge object,
 * loads the page, copies the element into map, subscribes to the marker, polyline and polygon
 * collections and the map's events, and builds a Google API client for location. Marker and shape
 * scripts, bounds moves and best fit are only sent while MapLoaded is true; before that, the add
 * and remove paths just keep per-kind lists of internal ids. RefreshMap clears and redraws the
 * whole set. A current-location request connects the client, OnConnected asks for updates, and the
 * first fix is stored on the element before the client disconnects.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using AndroidView = Android.Views;
using TrafficDetailLevel = Pelratia.Common.UI.TrafficDetailLevel;
using Map = Pelratia.Common.UI.Map;
using WebView = Android.Webkit.WebView;

namespace Pelratia.Base.Support
{
    /// <summary>
    /// The WebView is the native control; the element's collections and events are wired to it only
    /// after InitialiseMap has run once with a non-null Control.
    /// </summary>
    public class HereMapRenderer : Xamarin.Forms.Platform.Android.ViewRenderer<Map, WebView>
    {
        /// <summary>
        /// Holds the element captured during setup; every handler and the nested location listener
        /// read this field rather than Element, so it is null until InitialiseMap succeeds.
        /// </summary>
        internal Map map;

        /// <summary>
        /// These location objects are internal so the nested listener and callback classes can
        /// reach them through their renderer reference; all of them are created in InitialiseMap
        /// and released in Dispose.
        /// </summary>
        internal LocationRequest locationRequest;
        internal GoogleApiClient googleApiClient;
        internal GoogleApiClient.IConnectionCallbacks connectionCallbacks;
        internal GoogleApiClient.IOnConnectionFailedListener onConnectionFailedListener;
        internal LocationListener locationListener;
        /// <summary>
        /// Guards the one-time setup in InitialiseMap; it is reset to false only when that setup
        /// throws.
        /// </summary>
        private bool mapInitialised = false;
        /// <summary>
        /// When non-null, OnLayout replays this centre and zoom after a size change.
        /// </summary>
        internal CameraPosition lastCameraPosition = null;

        /// <summary>
        /// Each list records the internal ids handed to the add methods, whether or not the page
        /// had loaded, so the clear methods can send one removal per recorded id; List.Remove drops
        /// only the first match, so an id added twice needs two removals.
        /// </summary>
        private List<string> markerIdCollection = new List<string>();
        private List<string> polylineIdCollection = new List<string>();
        private List<string> polygonIdCollection = new List<string>();

        public HereMapRenderer(Context context) : base(context)
        {
            // AutoPackage is switched off, so the base renderer does not create or package child
            // views for this element.
            AutoPackage = false;
        }

        /// <summary>
        /// Only the first attachment, when there is no old element, creates the WebView and runs
        /// setup; a change from one element to another does nothing here.
        /// </summary>
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Map> e)
        {
            // The base call runs first, so Element already refers to the new element when
            // InitialiseMap copies it into map.
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                WebView nativeMap = Control;
                if (nativeMap == null)
                {
                    // SetNativeControl makes Control non-null, which InitialiseMap needs before it
                    // will do anything.
                    nativeMap = CreateNativeControl();
                    SetNativeControl(nativeMap);
                }

                InitialiseMap();
            }
        }

        /// <summary>
        /// Handles four properties by name, map type, traffic detail, traffic incidents and weight
        /// limits, each by calling a page function with a fixed string; any other property only
        /// triggers the setup attempt.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                base.OnElementPropertyChanged(sender, e);

                // This runs on every property change because Control may not exist yet when the
                // element first arrives; InitialiseMap does nothing once it has succeeded.
                InitialiseMap();

                // When Control is non-null the setup just above has set map, unless that setup
                // threw, in which case the outer catch logs the failure.
                if (Control != null)
                {
                    if (e.PropertyName == Map.MapTypeProperty.PropertyName)
                    {
                        // The inner catch logs a map-type failure on its own, while failures in
                        // the other branches or in the base call reach the outer catch.
                        try
                        {
                            // Hybrid sends 'hybrid' and Satellite sends 'satellite'; any other
                            // value, Street included, falls to the default and sends 'street'.
                            switch (map.MapType)
                            {
                                case Xamarin.Forms.Maps.MapType.Hybrid:
                                    Control.EvaluateJavascript("javascript:changeMapType('hybrid');", null);
                                    break;
                                case Xamarin.Forms.Maps.MapType.Satellite:
                                    Control.EvaluateJavascript("javascript:changeMapType('satellite');", null);
                                    break;
                                default:
                                    Control.EvaluateJavascript("javascript:changeMapType('street');", null);
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    }

                    if (e.PropertyName == Map.ShowTrafficDetailProperty.PropertyName)
                    {
                        // There is no default case, so a value outside the five listed sends no
                        // script and the page keeps its previous traffic level.
                        switch (map.ShowTrafficDetail)
                        {
                            case TrafficDetailLevel.None:
                                Control.EvaluateJavascript("javascript:changeTrafficDetail('none');", null);
                                break;
                            case TrafficDetailLevel.FreeFlow:
                                Control.EvaluateJavascript("javascript:changeTrafficDetail('free');", null);
                                break;
                            case TrafficDetailLevel.Congestion:
                                Control.EvaluateJavascript("javascript:changeTrafficDetail('heavy');", null);
                                break;
                            case TrafficDetailLevel.QueuingTraffic:
                                Control.EvaluateJavascript("javascript:changeTrafficDetail('queuing');", null);
                                break;
                            case TrafficDetailLevel.RoadClosure:
                                Control.EvaluateJavascript("javascript:changeTrafficDetail('blocked');", null);
                                break;
                        }
                    }

                    if (e.PropertyName == Map.ShowTrafficIncidentsProperty.PropertyName)
                    {
                        // Only None and All produce a call; any other MapFeature value leaves the
                        // page's incident layer as it was.
                        switch (map.ShowTrafficIncidents)
                        {
                            case MapFeature.None:
                                Control.EvaluateJavascript("javascript:changeTrafficIncidents('off');", null);
                                break;
                            case MapFeature.All:
                                Control.EvaluateJavascript("javascript:changeTrafficIncidents('on');", null);
                                break;
                        }
                    }

                    if (e.PropertyName == Map.ShowWeightLimitsProperty.PropertyName)
                    {
                        // As with incidents, only None and All change the page's weight-limit
                        // layer.
                        switch (map.ShowWeightLimits)
                        {
                            case MapFeature.None:
                                Control.EvaluateJavascript("javascript:changeWeightLimits('off');", null);
                                break;
                            case MapFeature.All:
                                Control.EvaluateJavascript("javascript:changeWeightLimits('on');", null);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Builds the WebView with AbsoluteLayout parameters that fill the parent in both
        /// directions at offset 0,0.
        /// </summary>
        protected override WebView CreateNativeControl()
        {
            WebView nativeMap = new WebView(Context)
            {
                LayoutParameters = new Android.Widget.AbsoluteLayout.LayoutParams(AndroidView.ViewGroup.LayoutParams.MatchParent, AndroidView.ViewGroup.LayoutParams.MatchParent, 0, 0)
            };
            // The client holds the renderer so it can see the element, and drops that reference
            // when it is disposed.
            nativeMap.SetWebViewClient(new WebClient(this));
            nativeMap.SetWebChromeClient(new WebChromeClient());
            // Script and DOM storage are turned on because the page draws the map and all shapes
            // through script.
            nativeMap.Settings.DomStorageEnabled = true;
            nativeMap.Settings.JavaScriptEnabled = true;
            return nativeMap;
        }

        /// <summary>
        /// Releases the location request and disconnects the Google API client; the WebView itself
        /// is left to the base renderer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Location resources are only released when disposing with an element attached;
                // base.Dispose always runs in finally, even if releasing them throws.
                if (disposing && Element != null)
                {
                    // Stopping the load first halts any page load still running while the location
                    // objects are torn down.
                    if (Control != null)
                        Control.StopLoading();

                    if (locationRequest != null)
                    {
                        locationRequest.Dispose();
                        locationRequest = null;
                    }
                    if (googleApiClient != null)
                    {
                        // Disconnect comes before Dispose so any pending location request is
                        // dropped while the client is still usable.
                        googleApiClient.Disconnect();
                        googleApiClient.Dispose();
                        googleApiClient = null;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Runs on the first element change and on each later property change, but does its work
        /// only once Control exists and no earlier attempt has succeeded.
        /// </summary>
        private void InitialiseMap()
        {
            try
            {
                if (Control != null && !mapInitialised)
                {
                    // The flag is set before any work, so a re-entrant property change cannot run
                    // the setup twice; the catch resets it, so the next property change tries the
                    // setup again.
                    mapInitialised = true;

                    JavaScriptMapBridge xamarinJsBridge = new JavaScriptMapBridge(Context);
                    xamarinJsBridge.Renderer = this;
                    // The bridge is registered before LoadUrl because a WebView only injects a
                    // JavaScript interface into pages loaded after it is added; the page can then
                    // reach it as the global CSharp.
                    Control.AddJavascriptInterface(xamarinJsBridge, "CSharp");
                    // Loading is asynchronous, so drawing does not wait on this call; the add
                    // methods check MapLoaded instead.
                    Control.LoadUrl("https://maps.example/hereMap.htm");

                    // Taken from Element here, not in OnElementChanged, so every handler below
                    // reads the element the subscriptions were made on.
                    map = Element;

                    ((ObservableCollection<MapMarker>)map.MapMarkers).CollectionChanged += OnMapMarkerCollectionChanged;
                    ((ObservableCollection<Spatial.Polyline>)map.Polylines).CollectionChanged += OnPolylineCollectionChanged;
                    ((ObservableCollection<Spatial.Polygon>)map.Polygons).CollectionChanged += OnPolygonCollectionChanged;

                    // MoveCameraBounds and Map_BestFitRequired only send script once Control
                    // exists and MapLoaded is true, while Map_CurrentLocation goes through
                    // location services and does not need the page.
                    map.MoveCameraBounds += MoveCameraBounds;
                    map.CurrentLocation += Map_CurrentLocation;
                    map.BestFitRequired += Map_BestFitRequired;

                    // Each listener keeps the renderer so its callback can reach googleApiClient,
                    // locationRequest, locationListener and map.
                    locationListener = new LocationListener(this);
                    connectionCallbacks = new GoogleApiClientConnectionCallbacks(this);
                    onConnectionFailedListener = new GoogleApiClientOnConnectionFailedListener();

                    // The request uses its default settings, and Build only creates the client;
                    // nothing connects until Map_CurrentLocation calls Connect.
                    locationRequest = LocationRequest.Create();
                    googleApiClient = new GoogleApiClient.Builder(PelratiaEnvironment.Context)
                        .AddApi(LocationServices.API)
                        .AddConnectionCallbacks(connectionCallbacks)
                        .AddOnConnectionFailedListener(onConnectionFailedListener)
                        .Build();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                mapInitialised = false;
            }
        }

        /// <summary>
        /// This class only reads the flag: while it is false the add, remove and clear methods
        /// update their id lists but send no script, and bounds moves and best fit do nothing.
        /// </summary>
        internal bool MapLoaded { get; set; }

        /// <summary>
        /// Rebuilds the page from the element's current collections. For example, with two markers
        /// and one polyline recorded and MapLoaded true, the clears send three removals, the loops
        /// send three draws, and the element's best fit follows; with MapLoaded false the clears
        /// send nothing and the lists are simply rebuilt.
        /// </summary>
        internal void RefreshMap()
        {
            // Clearing first keeps each id list from holding the same id twice when the whole set
            // is redrawn, for example once the page has loaded and MapLoaded becomes true.
            ClearMarkers();
            ClearPolylines();
            ClearPolygons();

            foreach (MapMarker marker in map.MapMarkers)
                AddMarker(marker);

            foreach (Spatial.Polyline polyline in map.Polylines)
                AddPolyline(polyline);

            foreach (Spatial.Polygon polygon in map.Polygons)
                AddPolygon(polygon);

            // A redraw always ends with a best fit, so the view covers everything that was just
            // drawn.
            map.BestFit(true, true);
        }

        /// <summary>
        /// Started by the element's CurrentLocation event; the result does not come back here but
        /// arrives later in LocationListener, which writes it to map.UserLocation.
        /// </summary>
        private void Map_CurrentLocation(object sender, EventArgs e)
        {
            try
            {
                LocationManager locationManager = (LocationManager)PelratiaEnvironment.Context.GetSystemService(Context.LocationService);
                // Passing true returns only the providers that are turned on, so a device with
                // both providers switched off gets the dialog.
                IList<string> hardwareAvailable = locationManager.GetProviders(true);

                // Location is tried only if the GPS or network provider is turned on; otherwise
                // the user is offered the system location settings screen.
                if (!hardwareAvailable.Contains("gps") && !hardwareAvailable.Contains("network"))
                {
                    // Answering Yes opens the system location settings screen through its intent
                    // action; No just closes the dialog.
                    new Android.App.AlertDialog.Builder(PelratiaEnvironment.Context)
                        .SetPositiveButton("Yes", (senderIn, args) =>
                        {
                            Intent intent = new Intent("android.settings.LOCATION_SOURCE_SETTINGS");
                            ((PelratiaEnvironment.Context as Xamarin.Forms.Platform.Android.FormsAppCompatActivity) as Context).StartActivity(intent);
                        })
                        .SetNegativeButton("No", (senderIn, args) => { })
                        .SetMessage("This feature requires the location services to be turned on, would you like to change your settings?")
                        .SetTitle("Location services not available")
                        .Show();
                }
                else
                {
                    // Connecting starts the chain: OnConnected asks for updates, and the first fix
                    // stores the position and disconnects again.
                    googleApiClient.Connect();
                }
            }
            catch (Exception)
            {
                // Any failure in this handler, from the location manager, the dialog or Connect,
                // ends in this toast rather than the error log.
                Toast.MakeText(PelratiaEnvironment.Context, "Current location unavailable", Android.Widget.ToastLength.Long).Show();
            }
        }

        /// <summary>
        /// The points carried by the event are not passed to the page; bestFitRequired is called
        /// with no arguments.
        /// </summary>
        private void Map_BestFitRequired(object sender, EventArgs<IEnumerable<GeoPoint>> e)
        {
            try
            {
                if (Control != null && MapLoaded)
                {
                    Control.EvaluateJavascript("javascript:bestFitRequired();", null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Move is not listed, so reordering the collection changes nothing on the map;
        /// ObservableCollection.Clear raises Reset, which removes every recorded marker.
        /// </summary>
        private void OnMapMarkerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //Handling Add, Remove, Replace and Reset events
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (MapMarker mapMarker in e.NewItems)
                    {
                        AddMarker(mapMarker);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (MapMarker mapMarker in e.OldItems)
                    {
                        RemoveMarker(mapMarker);
                    }
                    break;
                // Old items are removed before new ones are added, so replacing a marker with one
                // that has the same internal id ends with the id recorded once and the new marker
                // drawn; the reverse order would let the removal by internal id wipe the new
                // marker.
                case NotifyCollectionChangedAction.Replace:
                    foreach (MapMarker mapMarker in e.OldItems)
                    {
                        RemoveMarker(mapMarker);
                    }
                    foreach (MapMarker mapMarker in e.NewItems)
                    {
                        AddMarker(mapMarker);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearMarkers();
                    break;
            }
        }

        /// <summary>
        /// Builds the marker's script as one string of statements that put an icon and a marker
        /// into the page's markerGroup, then sends it only when the page has loaded.
        /// </summary>
        private void AddMarker(MapMarker marker)
        {
            try
            {
                // The id is recorded even when the page has not loaded yet, so ClearMarkers and
                // RemoveMarker still know about it; the marker itself is only drawn once MapLoaded
                // is true.
                markerIdCollection.Add(marker.InternalId);

                string js = "";
                // GenerateBase64 supplies the icon image, which goes into a PNG data URL that the
                // page's icon constructor reads.
                js += "var base64Icon = 'data:image/png;base64," + marker.GenerateBase64() + "';";
                // The anchor options are appended as a second constructor argument; for a Car
                // marker the call becomes new H.map.Icon(base64Icon, { size: {w: 24, h: 24},
                // anchor: {x: 12, y: 12} }).
                js += "var vehicleIcon = new H.map.Icon(base64Icon" + GenerateMarkerAnchor(marker) + ");";
                // Coordinates are written with the invariant number format, so a culture that
                // writes decimals with a comma cannot split a value into two arguments.
                js += "var marker = new H.map.Marker({ lat: " + Convert.ToString(marker.Position.Lat, CultureInfo.InvariantCulture) + ", lng: " + Convert.ToString(marker.Position.Long, CultureInfo.InvariantCulture) + " }, { icon: vehicleIcon });";
                // The data array holds the internal id in slot 0, which removeItemByInternalId
                // matches on, and the bubble HTML in slot 1, empty when the marker has no bubble.
                js += "var info = [];info.push('" + marker.InternalId + "');info.push('" + GenerateMarkerContent(marker) + "');";
                js += "marker.setData(info);";
                js += "markerGroup.addObject(marker);";
                js += "return marker.getId();";

                if (Control != null && MapLoaded)
                {
                    // The script is wrapped in a named function so its trailing return statement
                    // is legal, and the marker's map id comes back to JavascriptCallback.
                    Control.EvaluateJavascript("javascript:function drawMarker() {" + js + "} var x = drawMarker();", new JavascriptCallback());
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Returns the options text placed after the icon argument, including its leading comma, or
        /// an empty string for no options.
        /// </summary>
        private string GenerateMarkerAnchor(MapMarker marker)
        {
            // The anchor is the icon pixel placed on the coordinate. A 36 by 36 truck is anchored
            // at x 18, y 36, its bottom centre, while round icons are anchored at their middle,
            // for example 12,12 for 24 by 24.
            switch (marker.Type)
            {
                case MarkerType.Truck:
                    return ", { size: {w: 36, h: 36}, anchor: {x: 18, y: 36} }";
                case MarkerType.RetailCategory:
                    return ", { size: {w: 48, h: 24}, anchor: {x: 24, y: 24} }";
                case MarkerType.VehicleMonitoring:
                case MarkerType.Car:
                    return ", { size: {w: 24, h: 24}, anchor: {x: 12, y: 12} }";
                case MarkerType.MapPin:
                    // An empty string leaves out the icon options argument completely, so the icon
                    // uses its own size and default anchor.
                    return "";
                case MarkerType.AlertPin:
                    return ", { size: {w: 22, h: 22}, anchor: {x: 11, y: 11} }";
                // Types not listed get no options, the same as MapPin.
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns an empty string when the marker has no bubble; otherwise a div with the title,
        /// an optional body and up to two buttons that call the page's PrimaryAction and
        /// SecondaryAction with the marker's internal id.
        /// </summary>
        private string GenerateMarkerContent(MapMarker marker)
        {
            string markerContent = "";
            if (marker.HasBubble)
            {
                // Text is HTML-encoded first and then escaped for script, because the content ends
                // up inside an HTML attribute that sits in a JavaScript string literal.
                markerContent = "<div><span style=\"width: 100px; word-wrap:break-word; display: inline-block;\">" + EscapeScriptString(System.Net.WebUtility.HtmlEncode(marker.Title)) + "</span>";

                // The body is left out when null or empty. Line breaks become br tags before
                // script escaping, so a body of Line1, a newline, then Line2 is sent as
                // Line1<br/>Line2.
                if (!string.IsNullOrEmpty(marker.Body))
                    markerContent += "<p>" + EscapeScriptString(System.Net.WebUtility.HtmlEncode(marker.Body).Replace(System.Environment.NewLine, "<br/>")) + "</p>";

                if (marker.PrimaryEnabled)
                    markerContent += "<p><button type=\"button\" onclick=\"PrimaryAction(\\'" + marker.InternalId + "\\');\">Primary</button></p>";

                if (marker.SecondaryEnabled)
                    markerContent += "<p><button type=\"button\" onclick=\"SecondaryAction(\\'" + marker.InternalId + "\\');\">Secondary</button></p>";

                markerContent += "</div>";
            }

            return markerContent;
        }

        /// <summary>
        /// Makes a value safe to place inside a single-quoted JavaScript string; null is returned
        /// unchanged.
        /// </summary>
        private static string EscapeScriptString(string value)
        {
            if (value == null)
                return value;

            // Backslashes are doubled first; doing this after the quote escape would double the
            // backslashes just added for quotes. For example, O'Neil becomes O\'Neil inside the
            // single-quoted script string.
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        /// <summary>
        /// Drops the first matching id from the list and, when the page is loaded, asks the page to
        /// remove whatever object carries that internal id.
        /// </summary>
        private void RemoveMarker(MapMarker marker)
        {
            try
            {
                markerIdCollection.Remove(marker.InternalId);
                if (Control != null && MapLoaded)
                {
                    // Removal matches on the internal id stored in the object's data, not on the
                    // map's own object id.
                    Control.EvaluateJavascript(string.Format("javascript:removeItemByInternalId('{0}');", marker.InternalId), null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Sends one removal per recorded id when the page is loaded, then empties the list whether
        /// or not any script was sent.
        /// </summary>
        private void ClearMarkers()
        {
            try
            {
                foreach (string markerId in markerIdCollection)
                {
                    if (Control != null && MapLoaded)
                    {
                        Control.EvaluateJavascript(string.Format("javascript:removeItemByInternalId('{0}');", markerId), null);
                    }
                }
                // The list is cleared after the loop, not inside it, because changing a List while
                // it is being enumerated throws.
                markerIdCollection.Clear();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Works like the marker handler: Replace removes before it adds, Reset clears every
        /// recorded polyline, and Move is ignored.
        /// </summary>
        private void OnPolylineCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //Handling Add, Remove, Replace and Reset events
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (Spatial.Polyline polyline in e.NewItems)
                    {
                        AddPolyline(polyline);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (Spatial.Polyline polyline in e.OldItems)
                    {
                        RemovePolyline(polyline);
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    foreach (Spatial.Polyline polyline in e.OldItems)
                    {
                        RemovePolyline(polyline);
                    }
                    foreach (Spatial.Polyline polyline in e.NewItems)
                    {
                        AddPolyline(polyline);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearPolylines();
                    break;
            }
        }

        /// <summary>
        /// Records the id, then draws when loaded; no callback is passed because the polyline
        /// script returns nothing.
        /// </summary>
        private void AddPolyline(Spatial.Polyline polyline)
        {
            try
            {
                polylineIdCollection.Add(polyline.InternalId);

                if (Control != null && MapLoaded)
                {
                    // Wrapping the script in drawPolyline keeps lineString, polyLine and info
                    // local to that call, so repeated draws do not clash.
                    Control.EvaluateJavascript("javascript:function drawPolyline() {" + EmitPolyline(polyline) + "} drawPolyline();", null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Builds a line from the polyline's points in order, styles it with its width and colour,
        /// tags it with its internal id and adds it to the page's shapeGroup. For points (51.5,
        /// -0.1) and (51.6, -0.2) and width 4, two pushPoint calls are emitted, then lineWidth: 4.
        /// </summary>
        private string EmitPolyline(Spatial.Polyline polyline)
        {
            string js = "var lineString = new H.geo.LineString();";

            foreach (var geoPoint in polyline.Points)
                js += "lineString.pushPoint({ lat: " + Convert.ToString(geoPoint.Lat, CultureInfo.InvariantCulture) + ", lng: " + Convert.ToString(geoPoint.Long, CultureInfo.InvariantCulture) + "});";

            // The colour is turned into a CSS string by ColorManager and placed inside single
            // quotes as strokeColor.
            js += "var polyLine = new H.map.Polyline(lineString, { style: { lineWidth: " + polyline.Width + ", strokeColor: '" + Drawing.ColorManager.ToCSSColorString(polyline.Color) + "' }});";
            // The second info slot is left empty because shapes have no info bubble, unlike
            // markers.
            js += "var info = [];info.push('" + polyline.InternalId + "');info.push('');";

            js += "polyLine.setData(info);";

            js += "shapeGroup.addObject(polyLine);";

            return js;
        }

        private void RemovePolyline(Spatial.Polyline polyline)
        {
            try
            {
                // As with markers, only the first matching id is dropped, and the page removal
                // matches on the internal id.
                polylineIdCollection.Remove(polyline.InternalId);

                if (Control != null && MapLoaded)
                {
                    Control.EvaluateJavascript(string.Format("javascript:removeItemByInternalId('{0}');", polyline.InternalId), null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ClearPolylines()
        {
            try
            {
                foreach (string polylineId in polylineIdCollection)
                {
                    if (Control != null && MapLoaded)
                    {
                        Control.EvaluateJavascript(string.Format("javascript:removeItemByInternalId('{0}');", polylineId), null);
                    }
                }
                // Cleared after the loop for the same reason as in ClearMarkers.
                polylineIdCollection.Clear();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Follows the same pattern as the marker and polyline handlers for Add, Remove, Replace
        /// and Reset.
        /// </summary>
        private void OnPolygonCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //Handling Add, Remove, Replace and Reset events
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (Spatial.Polygon polygon in e.NewItems)
                    {
                        AddPolygon(polygon);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (Spatial.Polygon polygon in e.OldItems)
                    {
                        RemovePolygon(polygon);
                    }
                    break;
                case NotifyCollectionChangedAction.Replace:
                    foreach (Spatial.Polygon polygon in e.OldItems)
                    {
                        RemovePolygon(polygon);
                    }
                    foreach (Spatial.Polygon polygon in e.NewItems)
                    {
                        AddPolygon(polygon);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearPolygons();
                    break;
            }
        }

        private void AddPolygon(Spatial.Polygon polygon)
        {
            try
            {
                polygonIdCollection.Add(polygon.InternalId);

                if (Control != null && MapLoaded)
                {
                    // The same wrapping as drawPolyline keeps the emitted lineString and polygon
                    // variables local to each draw.
                    Control.EvaluateJavascript("javascript:function drawPolygon(){" + EmitPolygon(polygon) + "} drawPolygon();", null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Uses the polygon's points as the outline, in the order given, with stroke width, stroke
        /// colour and fill colour, and puts the result in shapeGroup with an empty bubble slot.
        /// </summary>
        private string EmitPolygon(Spatial.Polygon polygon)
        {
            string js = "var lineString = new H.geo.LineString();";

            foreach (var geoPoint in polygon.Points)
                js += "lineString.pushPoint({ lat: " + Convert.ToString(geoPoint.Lat, CultureInfo.InvariantCulture) + ", lng: " + Convert.ToString(geoPoint.Long, CultureInfo.InvariantCulture) + "});";

            js += "var polygon = new H.map.Polygon(lineString, { style: {lineWidth: " + polygon.StrokeWidth + ",strokeColor: '" + Drawing.ColorManager.ToCSSColorString(polygon.StrokeColor) + "',fillColor: '" + Drawing.ColorManager.ToCSSColorString(polygon.FillColor) + "' }});";
            js += "var info = [];info.push('" + polygon.InternalId + "');info.push('');";

            js += "polygon.setData(info);";

            js += "shapeGroup.addObject(polygon);";
            return js;
        }

        private void RemovePolygon(Spatial.Polygon polygon)
        {
            try
            {
                // Removal again targets the internal id kept in the object's data slot.
                polygonIdCollection.Remove(polygon.InternalId);

                if (Control != null && MapLoaded)
                {
                    Control.EvaluateJavascript(string.Format("javascript:removeItemByInternalId('{0}');", polygon.InternalId), null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ClearPolygons()
        {
            try
            {
                foreach (string polygonId in polygonIdCollection)
                {
                    if (Control != null && MapLoaded)
                    {
                        Control.EvaluateJavascript(string.Format("javascript:removeItemByInternalId('{0}');", polygonId), null);
                    }
                }
                polygonIdCollection.Clear();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Replays the stored camera after a resize so the page does not keep a view sized for the
        /// old bounds.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            try
            {
                base.OnLayout(changed, l, t, r, b);

                // The changed flag is true only when the view's size or position has changed, so
                // ordinary relayouts send nothing.
                if (changed && lastCameraPosition != null)
                {
                    // After a layout change, the last known camera position is replayed so the
                    // view keeps its centre and zoom once it has been resized.
                    Control.EvaluateJavascript(string.Format(CultureInfo.InvariantCulture, "javascript:moveMapDefaultView({0}, {1});", lastCameraPosition.GeoPoint.Lat, lastCameraPosition.GeoPoint.Long), null);
                    // Zoom is an int, so this call needs no invariant culture; the coordinates in
                    // the previous call do.
                    Control.EvaluateJavascript(string.Format("javascript:setZoom({0});", lastCameraPosition.Zoom), null);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Example: bounds holding only (48.2, 16.37) send moveMapDefaultView(48.2, 16.37) and then
        /// setZoom(11); two or more points send bestFitRequired instead.
        /// </summary>
        private void MoveCameraBounds(object sender, MapBounds bounds)
        {
            try
            {
                if (Control != null && MapLoaded)
                {
                    // A single point has no extent to fit, so the map is centred on it at a fixed
                    // zoom of 11; zero or several points fall back to the page's best fit.
                    if (bounds.Points.Count == 1)
                    {
                        Control.EvaluateJavascript(string.Format(CultureInfo.InvariantCulture, "javascript:moveMapDefaultView({0}, {1});", bounds.Points[0].Lat, bounds.Points[0].Long), null);
                        Control.EvaluateJavascript(string.Format("javascript:setZoom({0});", 11), null);
                    }
                    else
                    {
                        Control.EvaluateJavascript("javascript:bestFitRequired();", null);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Turns a long-press position from a Google Maps event into a GeoPoint and passes it to
        /// the element's MapLocationPressed.
        /// </summary>
        private void NativeMap_MapLongClick(object sender, Android.Gms.Maps.GoogleMap.MapLongClickEventArgs e)
        {
            try
            {
                map.MapLocationPressed(new GeoPoint { Lat = e.Point.Latitude, Long = e.Point.Longitude });
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Finds the element marker whose Id equals the dragged marker's Id; if none matches,
        /// nothing changes.
        /// </summary>
        private void NativeMap_MarkerDragEnd(object sender, Android.Gms.Maps.GoogleMap.MarkerDragEndEventArgs e)
        {
            try
            {
                foreach (MapMarker marker in map.MapMarkers)
                {
                    if (marker.Id == e.Marker.Id)
                    {
                        // Position and reference are updated before MarkerDraggingEnded, so
                        // handlers of that call see the new location.
                        marker.Position = new GeoPoint { Lat = e.Marker.Position.Latitude, Long = e.Marker.Position.Longitude };
                        marker.MarkerReference = e.Marker;

                        map.MarkerDraggingEnded(marker);
                        // Stops at the first match, so only one marker is updated even if several
                        // share an Id.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Passed to EvaluateJavascript for marker draws, whose script returns the page's marker
        /// id; OnReceiveValue gets that result as a Java object.
        /// </summary>
        internal class JavascriptCallback : Java.Lang.Object, IValueCallback
        {
            public void OnReceiveValue(Java.Lang.Object value)
            {
                Convert.ToString(value);
            }
        }

        /// <summary>
        /// Holds a centre point and an integer zoom level, the values OnLayout sends to
        /// moveMapDefaultView and setZoom.
        /// </summary>
        internal class CameraPosition
        {
            public GeoPoint GeoPoint { get; set; }

            public int Zoom { get; set; }
        }

        /// <summary>
        /// Watches page loads and records whether any load error happened.
        /// </summary>
        internal class WebClient : WebViewClient
        {
            HereMapRenderer renderer;
            /// <summary>
            /// Starts as Success and is changed only by the two OnReceivedError overloads.
            /// </summary>
            WebNavigationResult navigationResult = WebNavigationResult.Success;

            public WebClient(HereMapRenderer renderer)
            {
                // The constructor refuses a null renderer, so OnPageFinished can read
                // renderer.Element until the client is disposed.
                if (renderer == null)
                    throw new ArgumentNullException("renderer");

                this.renderer = renderer;
            }

            public override void OnPageFinished(WebView view, string url)
            {
                // The bare asset URL is ignored, so only real page loads reach the base handler.
                if (renderer.Element == null || url == "file:///android_asset/")
                    return;

                var source = new UrlWebViewSource { Url = url };

                var args = new WebNavigatedEventArgs(WebNavigationEvent.NewPage, source, url, navigationResult);

                base.OnPageFinished(view, url);
            }

            [Obsolete("OnReceivedError is obsolete as of version 2.3.0. This method was deprecated in API level 23.")]
            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                // The result is kept on the client, so one error also marks later finished loads
                // as failed or timed out.
                navigationResult = WebNavigationResult.Failure;
                // A timeout is reported as Timeout; every other client error code leaves Failure.
                if (errorCode == ClientError.Timeout)
                    navigationResult = WebNavigationResult.Timeout;

                base.OnReceivedError(view, errorCode, description, failingUrl);
            }

            /// <summary>
            /// This overload receives the request and a WebResourceError object, and applies the
            /// same Timeout and Failure rule as the older overload.
            /// </summary>
            public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
            {
                navigationResult = WebNavigationResult.Failure;
                if (error.ErrorCode == ClientError.Timeout)
                    navigationResult = WebNavigationResult.Timeout;

                base.OnReceivedError(view, request, error);
            }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);

                // The renderer reference is dropped only on an explicit dispose, not when running
                // from a finalizer.
                if (disposing)
                    renderer = null;
            }
        }

        //Location data for the user
        internal class LocationListener : Java.Lang.Object, Android.Gms.Location.ILocationListener
        {
            /// <summary>
            /// Keeps the renderer so the callback can write the fix to map and stop updates through
            /// the renderer's client.
            /// </summary>
            private HereMapRenderer renderer;

            public LocationListener(HereMapRenderer map)
            {
                renderer = map;
            }

            public void OnLocationChanged(Location location)
            {
                // Only one fix is taken: updates are removed and the client disconnects right
                // after the first location arrives.
                renderer.map.UserLocation = new GeoPoint { Lat = location.Latitude, Long = location.Longitude };

                // The listener being removed is the same instance OnConnected registered, so the
                // removal matches that registration.
                LocationServices.FusedLocationApi.RemoveLocationUpdates(renderer.googleApiClient, renderer.locationListener);
                // Disconnecting ends this cycle; the next CurrentLocation event connects again,
                // which leads to OnConnected and a new request.
                renderer.googleApiClient.Disconnect();
            }

            protected override void Dispose(bool disposing)
            {
                // The reference is cleared before the base dispose so the listener no longer holds
                // the renderer.
                renderer = null;
                base.Dispose(disposing);
            }
        }

        //Listener to connect to Google location services
        internal class GoogleApiClientConnectionCallbacks : Java.Lang.Object, GoogleApiClient.IConnectionCallbacks
        {
            /// <summary>
            /// Keeps the renderer so OnConnected can read its client, request and listener when the
            /// connection completes.
            /// </summary>
            private HereMapRenderer renderer;

            public GoogleApiClientConnectionCallbacks(HereMapRenderer map)
            {
                renderer = map;
            }

            public void OnConnected(Bundle connectionHint)
            {
                // This relies on InitialiseMap having created the request, the client and the
                // listener before Connect was called.
                LocationServices.FusedLocationApi.RequestLocationUpdates(renderer.googleApiClient, renderer.locationRequest, renderer.locationListener);
            }

            public void OnConnectionSuspended(int cause)
            {
            }

            protected override void Dispose(bool disposing)
            {
                // Clearing the reference lets the renderer be released even if this callback
                // object lives on.
                renderer = null;
                base.Dispose(disposing);
            }
        }

        //Listener for if connecting to google location services fails
        internal class GoogleApiClientOnConnectionFailedListener : Java.Lang.Object, GoogleApiClient.IOnConnectionFailedListener
        {
            public void OnConnectionFailed(ConnectionResult result)
            {
            }
        }
    }
}
