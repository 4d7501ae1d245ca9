/*
 * Binds a cross-platform map control to a native Google map on Android and keeps the two in step.
 * Setup waits until the native map exists. It then subscribes to the control's marker, polyline
 * and polygon collections and its camera, location and traffic events, and sends native clicks,
 * long presses and drag ends back to the control. Each shared item keeps its native object in a
 * reference property so it can be removed later. Camera moves are dropped until the native map
 * reports it has loaded; at that point every item is redrawn and the last stored camera request is
 * replayed. A one-shot location lookup runs through a Google API client: connect, request updates,
 * store the first fix, then stop.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;
using Map = Pelratia.Common.UI.Map;
using MapType = Xamarin.Forms.Maps.MapType;
using Polyline = Pelratia.Base.Spatial.Polyline;
using Polygon = Pelratia.Base.Spatial.Polygon;
using AndroidMap = Android.Gms.Maps.GoogleMap;
using AndroidMapView = Xamarin.Forms.Maps.Android.MapRenderer;

namespace Pelratia.Base.Support
{
    public class MapRenderer : AndroidMapView
    {
        /// <summary>
        /// The Forms control, cast from Element during setup and set to null in Dispose. Most
        /// handlers use it without a null check, so they rely on setup having finished first.
        /// </summary>
        Map map;

        /// <summary>
        /// Supplies the content of the info window shown for a tapped marker. It is created once
        /// for each successful setup.
        /// </summary>
        MarkerPopupAdapter markerPopupAdapter;
        /// <summary>
        /// The last camera position the native map reported. OnLayout applies it again when the
        /// view's bounds change.
        /// </summary>
        CameraPosition lastCameraPosition = null;
        /// <summary>
        /// Set to true only by MapInitialisedListener once the native map has loaded. Until then,
        /// both camera helper overloads return without moving, and RefreshMap later replays the
        /// stored request.
        /// </summary>
        bool hasLoaded = false;

        /// <summary>
        /// These location objects are public so the nested callback classes can reach them through
        /// the renderer reference. Together they form the connect, request and receive chain that
        /// map_CurrentLocation starts.
        /// </summary>
        public LocationRequest mLocationRequest = null;
        public GoogleApiClient mGoogleApiClient = null;
        public GoogleApiClient.IConnectionCallbacks connectionCallbacks;
        public GoogleApiClient.IOnConnectionFailedListener onConnectionFailedListener;
        public LocationListener locationListener;

        public MapRenderer(Context context) : base(context) { }

        /// <summary>
        /// Makes the setup body run once. The catch block resets it, so a failed attempt is retried
        /// on the next lifecycle call.
        /// </summary>
        private bool mapInitialised = false;
        /// <summary>
        /// Called from OnElementChanged, OnElementPropertyChanged and OnMapReady, because NativeMap
        /// can still be null on the early calls. The first call that finds NativeMap set does all
        /// the wiring.
        /// </summary>
        void InitialiseMap()
        {
            try
            {
                if (!mapInitialised && NativeMap != null)
                {
                    mapInitialised = true;

                    // When the map finishes loading, this listener sets hasLoaded and redraws
                    // everything through RefreshMap.
                    var listen = new MapInitialisedListener(this);
                    NativeMap.SetOnMapLoadedCallback(listen);

                    Android.Gms.Maps.MapsInitializer.Initialize(PelratiaEnvironment.Context);                                                                                      // Ensures the correct map version is used (replacement for google play services)
                    NativeMap.CameraChange += NativeMap_CameraChange;                                                                                                           // Handles position of map change (this is used to rotate the app)
                    markerPopupAdapter = new MarkerPopupAdapter(PelratiaEnvironment.Context);
                    NativeMap.SetInfoWindowAdapter(markerPopupAdapter);                                                         // Sets the bubble to be shown when a map icon/marker has been clicked on
                    NativeMap.MapLongClick += NativeMap_MapLongClick;                                                                                                           // Handles being able to long press on a map for additional information (if set in the control)
                    NativeMap.MarkerDragEnd += NativeMap_MarkerDragEnd;
                    // Hides the built-in zoom buttons.
                    NativeMap.UiSettings.ZoomControlsEnabled = false;

                    // Collection listeners
                    map = Element as Map;
                    (map.MapMarkers as ObservableCollection<MapMarker>).CollectionChanged += OnMapMarkerCollectionChanged;
                    (map.Polylines as ObservableCollection<Polyline>).CollectionChanged += OnPolylineCollectionChanged;
                    (map.Polygons as ObservableCollection<Polygon>).CollectionChanged += OnPolygonCollectionChanged;
                    // Camera requests raised by the control go to the bounds, position and
                    // best-fit helpers below, which all honour hasLoaded.
                    map.MoveCameraBounds += MoveCameraBounds;
                    map.MoveCameraPosition += MoveCameraPosition;
                    map.BestFitRequired += map_BestFitRequired;
                    map.CurrentLocation += map_CurrentLocation;
                    map.EnableTraffic += map_EnableTraffic;
                    // The listener, callbacks and client created here make up the location chain.
                    // The client is built but not connected; map_CurrentLocation connects it,
                    // OnConnected requests updates, and OnLocationChanged stores the first fix.
                    locationListener = new LocationListener(this);
                    connectionCallbacks = new GoogleApiClientConnectionCallbacks(this);
                    onConnectionFailedListener = new GoogleApiClientOnConnectionFailedListener();
                    // A request with the library's default settings; it is passed unchanged to
                    // RequestLocationUpdates in OnConnected.
                    mLocationRequest = LocationRequest.Create();
                    // The client is registered only for the LocationServices API, with the two
                    // callback objects above. Registering the callbacks is what lets a later
                    // Connect lead to location updates.
                    mGoogleApiClient = new GoogleApiClient.Builder(PelratiaEnvironment.Context).AddApi(Android.Gms.Location.LocationServices.API).AddConnectionCallbacks(connectionCallbacks).AddOnConnectionFailedListener(onConnectionFailedListener).Build();
                }
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged, and the flag is cleared so the next
                // lifecycle call tries again.
                Log.Error("Map", "Error adding marker: " + ex.Message);
                mapInitialised = false;
            }
        }

        /// <summary>
        /// Runs whenever the renderer gets a new Forms element. NativeMap may not exist yet here,
        /// and in that case InitialiseMap does nothing.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Maps.Map> e)
        {
            base.OnElementChanged(e);

            InitialiseMap();
        }

        /// <summary>
        /// Every property change gives setup another chance. Only a MapType change is passed on to
        /// the native map.
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            InitialiseMap();

            if (e.PropertyName == Xamarin.Forms.Maps.Map.MapTypeProperty.PropertyName)
            {
                UpdateMapType();
            }
        }

        /// <summary>
        /// The native map exists from this call, so this is usually where setup actually runs.
        /// </summary>
        protected override void OnMapReady(AndroidMap map)
        {
            base.OnMapReady(map);

            InitialiseMap();
        }

        /// <summary>
        /// The order of teardown matters. Collection handlers are removed before the collections
        /// are cleared, so Clear does not raise Reset into this renderer and trigger a native clear
        /// and redraw during disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (map != null)
                {
                    (map.MapMarkers as ObservableCollection<MapMarker>).CollectionChanged -= OnMapMarkerCollectionChanged;
                    (map.Polylines as ObservableCollection<Polyline>).CollectionChanged -= OnPolylineCollectionChanged;
                    (map.Polygons as ObservableCollection<Polygon>).CollectionChanged -= OnPolygonCollectionChanged;

                    // Every marker that holds a native Marker is removed from the map and its
                    // wrapper disposed before the collection is cleared.
                    for (int i = map.MapMarkers.Count - 1; i >= 0; i--)
                    {
                        if (map.MapMarkers[i].MarkerReference as Marker != null)
                        {
                            (map.MapMarkers[i].MarkerReference as Marker).Remove();
                            (map.MapMarkers[i].MarkerReference as Marker).Dispose();
                        }
                    }

                    // The control-event subscriptions are removed to match those added in
                    // InitialiseMap, so the control no longer calls into this renderer.
                    map.MoveCameraBounds -= MoveCameraBounds;
                    map.MoveCameraPosition -= MoveCameraPosition;
                    map.BestFitRequired -= map_BestFitRequired;
                    map.CurrentLocation -= map_CurrentLocation;
                    map.EnableTraffic -= map_EnableTraffic;
                    // The handlers are already detached, so clearing these lists does not touch
                    // the native map.
                    map.MapMarkers.Clear();
                    map.Polygons.Clear();
                    map.Polylines.Clear();

                    if (map.LastBestFit != null)
                    {
                        map.LastBestFit.Clear();
                    }

                    // A zero size request collapses the control's requested layout size.
                    map.HeightRequest = 0;
                    map.WidthRequest = 0;
                    map = null;
                }

                // Each callback object is disposed and its field set to null. The null checks make
                // a second Dispose call skip work that is already done.
                if (locationListener != null)
                {
                    locationListener.Dispose();
                    locationListener = null;
                }

                if (connectionCallbacks != null)
                {
                    connectionCallbacks.Dispose();
                    connectionCallbacks = null;
                }

                if (onConnectionFailedListener != null)
                {
                    onConnectionFailedListener.Dispose();
                    onConnectionFailedListener = null;
                }

                if (mLocationRequest != null)
                {
                    mLocationRequest.Dispose();
                    mLocationRequest = null;
                }

                // The client is disconnected before it is disposed, which stops any location
                // updates that are still pending.
                if (mGoogleApiClient != null)
                {
                    mGoogleApiClient.Disconnect();
                    mGoogleApiClient.Dispose();
                    mGoogleApiClient = null;
                }

                // Every native listener is set to null and every event the renderer added is
                // removed, so the native map keeps no callbacks into this object.
                if (NativeMap != null)
                {
                    // Setting the type to none stops the map drawing tiles before it is cleared
                    // and disposed.
                    NativeMap.MapType = GoogleMap.MapTypeNone;
                    NativeMap.SetOnGroundOverlayClickListener(null);
                    NativeMap.SetOnIndoorStateChangeListener(null);
                    NativeMap.SetOnInfoWindowClickListener(null);
                    NativeMap.SetOnInfoWindowCloseListener(null);
                    NativeMap.SetOnInfoWindowLongClickListener(null);
                    NativeMap.SetOnMapClickListener(null);
                    NativeMap.SetOnMapLoadedCallback(null);
                    NativeMap.SetOnMapLongClickListener(null);
                    NativeMap.SetOnMarkerClickListener(null);
                    NativeMap.SetOnMarkerDragListener(null);
                    NativeMap.SetOnMyLocationButtonClickListener(null);
                    NativeMap.SetOnPolygonClickListener(null);
                    NativeMap.SetOnPolylineClickListener(null);

                    NativeMap.CameraChange -= NativeMap_CameraChange;
                    NativeMap.MapLongClick -= NativeMap_MapLongClick;
                    NativeMap.MarkerDragEnd -= NativeMap_MarkerDragEnd;
                    // For some reason we need all of these disposal calls otherwise we get error 911
                    NativeMap.InfoWindowClick -= NativeMap_InfoWindowClick;
                    NativeMap.MarkerClick -= NativeMap_MarkerClick;

                    // The wrappers for projection, camera position and UI settings are disposed.
                    // Then location display, buildings and animation are switched off, and the map
                    // is cleared before its own disposal.
                    NativeMap.Projection.Dispose();
                    NativeMap.CameraPosition.Dispose();
                    NativeMap.UiSettings.Dispose();
                    NativeMap.MyLocationEnabled = false;
                    NativeMap.BuildingsEnabled = false;
                    NativeMap.StopAnimation();
                    NativeMap.Clear();
                    NativeMap.Dispose();
                }
            }

            // Removes any MessagingCenter subscription this renderer holds for the MapMoveToRegion
            // message sent by a Map.
            if (Element != null && Element is Map)
            {
                MessagingCenter.Unsubscribe<Map, Xamarin.Forms.Maps.MapSpan>(this, "MapMoveToRegion");
            }

            // The native map view gets its low-memory, pause and destroy lifecycle calls before it
            // leaves the view tree and is disposed.
            if (Control != null)
            {
                this.RemoveView(Control);
                Control.OnLowMemory();
                Control.OnPause();
                Control.OnDestroy();
                Control.RemoveFromParent();  // Prevents Crashing
                Control.Dispose();

                this.RemoveAllViews();
            }

            // The base renderer's disposal runs only after the native objects above are torn down.
            base.Dispose(disposing);

            // Stops the finalizer from running for this renderer, since disposal has already been
            // done.
            GC.SuppressFinalize(this);

            // Forces three full garbage collections in a row on every dispose, whatever the value
            // of disposing.
            for (int i = 0; i < 3; i++)
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// A Java-bridged callback for the map-loaded event. It holds the renderer so it can reach
        /// that renderer's private state.
        /// </summary>
        public class MapInitialisedListener : Java.Lang.Object, AndroidMap.IOnMapLoadedCallback
        {
            MapRenderer renderer;

            public MapInitialisedListener(MapRenderer current)
            {
                renderer = current;
            }

            public void OnMapLoaded()
            {
                // hasLoaded is set before RefreshMap because RefreshMap restores the camera
                // through MoveCamera, which would return early while the flag is still false.
                renderer.hasLoaded = true;
                renderer.RefreshMap();
            }
        }

        /// <summary>
        /// Holds the state for one marker animation at a time. Starting a new drop or move on the
        /// same instance overwrites the positions, timing and handler.
        /// </summary>
        public class MarkerAnimation : IDisposable
        {
            /// <summary>
            /// Geographic start and end points. The interpolator blends between them using the
            /// eased fraction.
            /// </summary>
            LatLng startPosition;
            LatLng endPosition;

            /// <summary>
            /// The uptime in milliseconds when the animation started; each frame measures its
            /// elapsed time from here.
            /// </summary>
            long start;

            Android.Views.Animations.AccelerateDecelerateInterpolator interpolator;
            float duration;

            /// <summary>
            /// elapsed is the time in milliseconds since start, t is elapsed divided by duration,
            /// and v is t after easing.
            /// </summary>
            long elapsed;
            float t;
            float v;

            /// <summary>
            /// Posts the frame callbacks on the thread that created it, which is the thread that
            /// called the drop or move method.
            /// </summary>
            Handler handler;
            AndroidMap map;

            /// <summary>
            /// Provide a GoogleMap to this class and it will provide a drop animation for markers
            /// </summary>
            /// <param name="mapInstance"></param>
            public MarkerAnimation(AndroidMap mapInstance)
            {
                map = mapInstance;
            }

            /// <summary>
            /// Call to perform the drop marker animation on a marker
            /// </summary>
            /// <param name="marker">The marker to animate</param>
            public void DropMarkerAnimation(Marker marker)
            {
                // The start point is the geographic point at the top edge of the screen, directly
                // above the marker, so the marker appears to fall to its real position.
                startPosition = CurrentTop(marker.Position);
                endPosition = new LatLng(marker.Position.Latitude, marker.Position.Longitude);
                start = SystemClock.UptimeMillis();
                interpolator = new Android.Views.Animations.AccelerateDecelerateInterpolator();
                // The drop lasts 300 ms. Its path is always a straight line using the Linear
                // interpolator.
                duration = 300;

                handler = new Handler();
                handler.Post(() => AnimateAction(marker, new Linear()));
            }

            /// <summary>
            /// Converts the position to a screen pixel, keeps X and sets Y to 0, then converts
            /// back. For example, a marker drawn at pixel (200, 650) starts its fall from the map
            /// point under pixel (200, 0).
            /// </summary>
            LatLng CurrentTop(LatLng position)
            {
                Android.Graphics.Point pos = map.Projection.ToScreenLocation(position);

                return map.Projection.FromScreenLocation(new Android.Graphics.Point(pos.X, 0));
            }

            /// <summary>
            /// Call to perform the move marker animation on a marker
            /// </summary>
            /// <param name="marker">The marker to animate</param>
            public void MoveMarker(Marker marker, LatLng stopPosition, LatLngInterpolator interpolatorPosition)
            {
                // The move runs from the marker's current position to stopPosition over 3000 ms,
                // along the path that the given interpolator defines.
                startPosition = marker.Position;
                endPosition = stopPosition;
                start = SystemClock.UptimeMillis();
                interpolator = new Android.Views.Animations.AccelerateDecelerateInterpolator();
                duration = 3000;

                handler = new Handler();
                handler.Post(() => AnimateAction(marker, interpolatorPosition));
            }

            /// <summary>
            /// Draws one frame. For example, at 150 ms into a 300 ms drop, t = 0.5. The
            /// accelerate-decelerate curve maps 0.5 to 0.5, so the marker sits halfway.
            /// </summary>
            void AnimateAction(Marker marker, LatLngInterpolator interpolatorPosition)
            {
                elapsed = SystemClock.UptimeMillis() - start;
                // elapsed is a long and duration is a float, so this is floating-point division
                // and t grows smoothly rather than jumping from 0 to 1.
                t = elapsed / duration;
                v = interpolator.GetInterpolation(t);

                marker.Position = (interpolatorPosition.Interpolate(v, startPosition, endPosition));

                // t can overshoot 1, for example 310 / 300. The final branch therefore snaps the
                // marker exactly to endPosition instead of using an eased value past the end.
                if (t < 1)
                {
                    // Post again 16ms later.
                    handler.PostDelayed(() => AnimateAction(marker, interpolatorPosition), 16);
                }
                else
                {
                    marker.Position = (endPosition);
                }
            }

            /// <summary>
            /// interpolator and handler are created only by DropMarkerAnimation or MoveMarker, so
            /// this method expects one of those to have run first.
            /// </summary>
            public void Dispose()
            {
                map = null;
                interpolator.Dispose();
                interpolator = null;
                handler.Dispose();
                handler = null;
                startPosition = null;
                endPosition = null;
            }
        }

        /** A LatLngInterpolator that interpolates between two LatLng points as a straight line using
          * linear interpolation.
          */
        public class Linear : LatLngInterpolator
        {
            /// <summary>
            /// Blends latitude and longitude separately. For example, with fraction 0.25 from
            /// latitude 10 to 20, the result is (20 - 10) × 0.25 + 10 = 12.5.
            /// </summary>
            public LatLng Interpolate(float fraction, LatLng a, LatLng b)
            {
                var lat = (b.Latitude - a.Latitude) * fraction + a.Latitude;
                var lng = (b.Longitude - a.Longitude) * fraction + a.Longitude;

                return new LatLng(lat, lng);
            }
        }

        /** A LatLngInterpolator that interpolates between two LatLng points using linear interpolation,
          * taking the shortest path across the 180th meridian for the longitude.
          */
        public class LinearFixed : LatLngInterpolator
        {
            public LatLng Interpolate(float fraction, LatLng a, LatLng b)
            {
                var lat = (b.Latitude - a.Latitude) * fraction + a.Latitude;
                // The raw longitude difference, which may be longer than half the globe.
                var lngDelta = b.Longitude - a.Longitude;
                // Take the shortest path across the 180th meridian.
                if (Math.Abs(lngDelta) > 180)
                {
                    // For a = 170 and b = -170, the delta is -340. Its size is over 180, so it
                    // becomes -340 + 360 = 20, and at fraction 0.5 the longitude is 180. The path
                    // crosses the 180th meridian instead of passing through 0.
                    lngDelta -= Math.Sign(lngDelta) * 360;
                }
                var lng = lngDelta * fraction + a.Longitude;

                return new LatLng(lat, lng);
            }
        }

        /** Defines signatures for methods that compute interpolations between pairs of LatLngs.
         */
        public interface LatLngInterpolator
        {
            /// <summary>
            /// In both implementations, a fraction of 0 returns a and a fraction of 1 returns b.
            /// Values in between lie on the path that the implementation defines.
            /// </summary>
            LatLng Interpolate(float fraction, LatLng a, LatLng b);
        }

        /// <summary>
        /// Receives fused location updates for the renderer that owns it.
        /// </summary>
        public class LocationListener : Java.Lang.Object, Android.Gms.Location.ILocationListener
        {
            MapRenderer renderer;
            public LocationListener(MapRenderer map)
            {
                renderer = map;
            }

            /// <summary>
            /// Stores the first fix on the control, then removes the updates and disconnects. Each
            /// connect started by map_CurrentLocation therefore produces at most one UserLocation
            /// write.
            /// </summary>
            public void OnLocationChanged(Location location)
            {
                renderer.map.UserLocation = new GeoPoint() { Lat = location.Latitude, Long = location.Longitude };
                Android.Gms.Location.LocationServices.FusedLocationApi.RemoveLocationUpdates(renderer.mGoogleApiClient, renderer.locationListener);
                renderer.mGoogleApiClient.Disconnect();
            }

            /// <summary>
            /// Drops the renderer reference so the Java peer does not keep the renderer alive.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                renderer = null;
                base.Dispose(disposing);
            }
        }

        public class GoogleApiClientConnectionCallbacks : Java.Lang.Object, GoogleApiClient.IConnectionCallbacks
        {
            MapRenderer renderer;
            public GoogleApiClientConnectionCallbacks(MapRenderer map)
            {
                renderer = map;
            }

            /// <summary>
            /// Updates are requested only here, after the client reports it is connected, because
            /// the fused location API needs a connected client.
            /// </summary>
            public void OnConnected(Bundle connectionHint)
            {
                Android.Gms.Location.LocationServices.FusedLocationApi.RequestLocationUpdates(renderer.mGoogleApiClient, renderer.mLocationRequest, renderer.locationListener);

            }

            /// <summary>
            /// A suspension is ignored; no retry or state change follows.
            /// </summary>
            public void OnConnectionSuspended(int cause)
            {

            }

            protected override void Dispose(bool disposing)
            {
                renderer = null;
                base.Dispose(disposing);
            }
        }

        public class GoogleApiClientOnConnectionFailedListener : Java.Lang.Object, GoogleApiClient.IOnConnectionFailedListener
        {
            /// <summary>
            /// A connection failure is ignored, so no fix arrives and UserLocation keeps its
            /// previous value.
            /// </summary>
            public void OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
            {

            }
        }

        /// <summary>
        /// Applies collection changes to the native map. Replace removes the old items before
        /// adding the new ones, and Reset clears everything. Move changes nothing natively, because
        /// markers are placed by coordinates, not by list order.
        /// </summary>
        void OnMapMarkerCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var point in e.NewItems)
                        AddMarker(point as MapMarker);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var point in e.OldItems)
                        RemoveMarker(point as MapMarker);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    foreach (var point in e.OldItems)
                        RemoveMarker(point as MapMarker);
                    foreach (var point in e.NewItems)
                        AddMarker(point as MapMarker);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearMarkers();
                    break;
                case NotifyCollectionChangedAction.Move:
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds one native marker from a MapMarker. The click handlers are removed and added
        /// again on every call, so each is attached exactly once however many markers are added.
        /// </summary>
        private void AddMarker(MapMarker marker)
        {
            try
            {
                // Event used for the popup 'bubble' when a marker is clicked on
                // Installed this way to get around iOS -> Android portability issues, i.e. Right clicked iOS vs. Tapped Android
                if (NativeMap != null)
                {
                    NativeMap.InfoWindowClick -= NativeMap_InfoWindowClick;
                    NativeMap.InfoWindowClick += NativeMap_InfoWindowClick;
                    NativeMap.MarkerClick -= NativeMap_MarkerClick;
                    NativeMap.MarkerClick += NativeMap_MarkerClick;
                }

                var pushpin = new MarkerOptions();

                // A marker without a position is skipped. It gets no native marker, no reference
                // and no Id.
                if (marker.Position.HasValue)
                {
                    pushpin.SetPosition(GoogleLatLng(marker.Position));

                    // How the icon is chosen: Custom keeps the options' default, a PushPin with a
                    // colour gets a tinted default pin, and every other type uses a generated
                    // icon. A PushPin without a colour, or a failed icon generation, falls back to
                    // the default.
                    if (marker.Type != MarkerType.Custom)
                    {
                        if (marker.Type == MarkerType.PushPin && marker.Color != null)
                            pushpin.SetIcon(BitmapDescriptorFactory.DefaultMarker(DrawingExtensions.ResolveMarkerColor(marker.Color)));                        // Supports System colours plus pixel
                        else if (marker.Type != MarkerType.PushPin)
                        {
                            var icon = DrawingExtensions.GenerateIcon(marker);
                            if (icon != null)
                                pushpin.SetIcon(icon);
                        }
                    }

                    // Anchor values are fractions of the icon's width and height that sit on the
                    // coordinate. For example, (0.5, 0.9) is the horizontal centre near the
                    // bottom, and (0.5, 0.5) is the centre. Types not listed keep the default
                    // anchor of MarkerOptions.
                    switch (marker.Type)
                    {
                        case MarkerType.Car:
                            pushpin.Anchor(0.1f, 0.8f);
                            break;
                        case MarkerType.Bubble:
                            pushpin.Anchor(0.5f, 0.9f);
                            break;
                        case MarkerType.Fix:
                            pushpin.Anchor(0.5f, 0.5f);
                            break;
                        case MarkerType.Job:
                            pushpin.Anchor(0.5f, 0.9f);
                            break;
                        case MarkerType.Pin:
                            pushpin.Anchor(0.5f, 0.5f);
                            break;
                        case MarkerType.Circle:
                            pushpin.Anchor(0.5f, 0.5f);
                            break;
                    }

                    pushpin.SetTitle(marker.Title);               // Must be not null, required for click events 
                    pushpin.SetSnippet(marker.Body);
                    // A flat marker lies on the map surface and turns with it. Draggable markers
                    // raise MarkerDragEnd, which is handled further down.
                    pushpin.Flat(marker.IsFlat);
                    pushpin.Draggable(marker.IsDraggable);

                    if (NativeMap != null)
                    {
                        // The native marker is kept so it can be removed later. Its Id is copied
                        // so that click and drag events, which carry only the native marker, can
                        // be matched back to this MapMarker.
                        marker.MarkerReference = (object)NativeMap.AddMarker(pushpin);
                        marker.Id = (marker.MarkerReference as Marker).Id;

                        if (marker.CanAnimate)
                        {
                            // Animate the drop of the marker
                            MarkerAnimation animateMarker = new MarkerAnimation(NativeMap);
                            // The drop starts from the marker's real position after it is added,
                            // using the map's current projection.
                            animateMarker.DropMarkerAnimation(marker.MarkerReference as Marker);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error adding marker: " + ex.Message);
            }
        }

        private void RemoveMarker(MapMarker marker)
        {
            try
            {
                // Only the native marker is removed. MarkerReference and Id stay set on the
                // MapMarker.
                if (NativeMap != null && marker != null && marker.MarkerReference != null && marker.MarkerReference is Marker)
                    (marker.MarkerReference as Marker).Remove();
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error removing marker: " + ex.Message);
            }
        }

        /// <summary>
        /// A Reset has no OldItems, so the whole native map is wiped. Clear also removes shapes, so
        /// every polyline and polygon is drawn again from the control's lists.
        /// </summary>
        private void ClearMarkers()
        {
            NativeMap.Clear();

            foreach (var polyline in map.Polylines)
                AddPolyline(polyline);

            foreach (var polygons in map.Polygons)
                AddPolygon(polygons);
        }

        /// <summary>
        /// Setting Handled suppresses the native default on a marker tap. The first MapMarker whose
        /// Id matches gets the tap, and its info window opens only when HasBubble is set. If
        /// nothing matches, nothing happens.
        /// </summary>
        private void NativeMap_MarkerClick(object sender, GoogleMap.MarkerClickEventArgs e)
        {
            try
            {
                // Stops the 'popup' appearing when you press a marker but the popup has not been enabled
                // Also stops the popup being shown in xaml previews ;)
                e.Handled = true;

                foreach (var marker in map.MapMarkers)
                {
                    if (marker.Id == e.Marker.Id)
                    {
                        map.OnMarkerTapped(marker);

                        if (marker.HasBubble)
                            e.Marker.ShowInfoWindow();

                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error on marker click: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs the primary action for the first MapMarker whose Id matches, passing that marker's
        /// BindingContext.
        /// </summary>
        private void NativeMap_InfoWindowClick(object sender, GoogleMap.InfoWindowClickEventArgs e)
        {
            foreach (var marker in map.MapMarkers)
            {
                if (marker.Id == e.Marker.Id)
                {
                    map.OnPrimaryActionTapped(marker.BindingContext);
                    break;
                }
            }
        }

        /// <summary>
        /// These handlers match by the stored native reference rather than by Id. SingleOrDefault
        /// throws if two MapMarkers share the same native marker, and this method does not catch
        /// that.
        /// </summary>
        private void markerPopupAdapter_PrimaryHandler(object sender, EventArgs e)
        {
            Marker marker = sender as Marker;

            if (marker != null)
            {
                var current = map.MapMarkers.Where(o => o.MarkerReference is Marker && (o.MarkerReference as Marker).Id == marker.Id).SingleOrDefault();

                if (current != null)
                {
                    // The action runs only when the matched marker has its primary action enabled.
                    if (current.PrimaryEnabled)
                        map.OnPrimaryActionTapped(current.BindingContext);
                }
            }
        }

        private void markerPopupAdapter_SecondaryHandler(object sender, EventArgs e)
        {
            Marker marker = sender as Marker;

            if (marker != null)
            {
                var current = map.MapMarkers.Where(o => o.MarkerReference is Marker && (o.MarkerReference as Marker).Id == marker.Id).SingleOrDefault();

                if (current != null)
                {
                    // The same lookup as the primary handler, but gated by SecondaryEnabled and
                    // raising the secondary action.
                    if (current.SecondaryEnabled)
                        map.OnSecondaryActionTapped(current.BindingContext);
                }
            }
        }

        /// <summary>
        /// The same change mapping as for markers, applied to polylines. Reset redraws markers and
        /// polygons after a full native clear.
        /// </summary>
        void OnPolylineCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var point in e.NewItems)
                        AddPolyline(point as Polyline);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var point in e.OldItems)
                        RemovePolyline(point as Polyline);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    foreach (var point in e.OldItems)
                        RemovePolyline(point as Polyline);
                    foreach (var point in e.NewItems)
                        AddPolyline(point as Polyline);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearPolylines();
                    break;
                case NotifyCollectionChangedAction.Move:
                default:
                    break;
            }
        }

        void AddPolyline(Polyline polyline)
        {
            try
            {
                // The Forms colour is converted to an Android colour. The width is passed through
                // unchanged.
                var line = new PolylineOptions().InvokeColor(polyline.Color.ToAndroid()).InvokeWidth(polyline.Width);

                // Points are added in list order, which sets the order in which the line is drawn.
                foreach (var point in polyline.Points)
                {
                    line.Add(GoogleLatLng(point));
                }

                // Could cause an error if it's called but gets removed before it's added
                polyline.PolylineReference = NativeMap.AddPolyline(line);
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error adding polyline: " + ex.Message);
            }
        }

        private void RemovePolyline(Polyline polyline)
        {
            try
            {
                // Removes only the native line; PolylineReference keeps the removed object.
                if (NativeMap != null && polyline != null && polyline.PolylineReference != null && polyline.PolylineReference is Android.Gms.Maps.Model.Polyline)
                    (polyline.PolylineReference as Android.Gms.Maps.Model.Polyline).Remove();
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error removing polyline: " + ex.Message);
            }
        }

        /// <summary>
        /// Clears the map and redraws the markers and polygons, useful when Android has gone bananas with problems
        /// </summary>
        private void ClearPolylines()
        {
            // Redrawing goes through AddMarker, so every marker gets a new native marker and a new
            // Id, and markers with CanAnimate drop again.
            NativeMap.Clear();

            foreach (var marker in map.MapMarkers)
                AddMarker(marker);

            foreach (var polygon in map.Polygons)
                AddPolygon(polygon);
        }

        /// <summary>
        /// The same change mapping as for markers, applied to polygons. Reset redraws markers and
        /// polylines after a full native clear.
        /// </summary>
        void OnPolygonCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var point in e.NewItems)
                        AddPolygon(point as Polygon);
                    break;
                case NotifyCollectionChangedAction.Remove:
                    foreach (var point in e.OldItems)
                        RemovePolygon(point as Polygon);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    foreach (var point in e.OldItems)
                        RemovePolygon(point as Polygon);
                    foreach (var point in e.NewItems)
                        AddPolygon(point as Polygon);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    ClearPolygons();
                    break;
                case NotifyCollectionChangedAction.Move:
                default:
                    break;
            }
        }

        void AddPolygon(Polygon polygon)
        {
            try
            {
                // Fill and stroke colours are converted from Forms colours. StrokeWidth and ZIndex
                // are cast to float, and ZIndex sets the drawing order among overlapping shapes.
                PolygonOptions polyOptions = new PolygonOptions();
                polyOptions.InvokeFillColor(polygon.FillColor.ToAndroid());
                polyOptions.InvokeStrokeColor(polygon.StrokeColor.ToAndroid());
                polyOptions.InvokeStrokeWidth((float)polygon.StrokeWidth);
                polyOptions.InvokeZIndex((float)polygon.ZIndex);

                foreach (var point in polygon.Points)
                {
                    polyOptions.Add(GoogleLatLng(point));
                }

                // Could cause an error if it's called but gets removed before it's added
                polygon.PolygonReference = NativeMap.AddPolygon(polyOptions);
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error adding polygon: " + ex.Message);
            }
        }

        /// <summary>
        /// Removes only the native polygon; PolygonReference keeps the removed object.
        /// </summary>
        void RemovePolygon(Polygon polygon)
        {
            try
            {
                if (NativeMap != null && polygon != null && polygon.PolygonReference != null && polygon.PolygonReference is Android.Gms.Maps.Model.Polygon)
                    (polygon.PolygonReference as Android.Gms.Maps.Model.Polygon).Remove();
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error removing polygon: " + ex.Message);
            }
        }

        /// <summary>
        /// Clears the map and redraws the markers and polylines, useful when Android has gone bananas with problems
        /// </summary>
        private void ClearPolygons()
        {
            // As with the other full clears, every marker is re-created with a new Id, and markers
            // with CanAnimate drop again.
            NativeMap.Clear();

            foreach (var marker in map.MapMarkers)
                AddMarker(marker);

            foreach (var polyline in map.Polylines)
                AddPolyline(polyline);
        }

        private void NativeMap_CameraChange(object sender, GoogleMap.CameraChangeEventArgs e)
        {
            // Only the latest position is kept; OnLayout reads it.
            lastCameraPosition = e.Position;
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            try
            {
                base.OnLayout(changed, l, t, r, b);
                // The camera is reapplied only when the view's bounds actually changed and a
                // position has been recorded. MoveCamera jumps without animation.
                if (changed && lastCameraPosition != null && NativeMap != null)
                {
                    NativeMap.MoveCamera(CameraUpdateFactory.NewCameraPosition(lastCameraPosition));
                }
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error in OnLayout: " + ex.Message);
            }
        }

        private void UpdateMapType()
        {
            try
            {
                // Only Hybrid, Satellite and Street are mapped. Any other MapType leaves the
                // native type as it was.
                switch (map.MapType)
                {
                    case MapType.Hybrid:
                        NativeMap.MapType = GoogleMap.MapTypeHybrid;
                        break;
                    case MapType.Satellite:
                        NativeMap.MapType = GoogleMap.MapTypeSatellite;
                        break;
                    case MapType.Street:
                        NativeMap.MapType = GoogleMap.MapTypeNormal;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error on changing map type: " + ex.Message);
            }
        }

        private void MoveCameraPosition(object sender, GeoPoint position)
        {
            // Always centres on the point at the fixed zoom level 11, and is subject to the
            // hasLoaded check.
            MoveCamera(Android.Gms.Maps.CameraUpdateFactory.NewLatLngZoom(GoogleLatLng(position), 11));
        }

        void MoveCameraBounds(object sender, MapBounds bounds)
        {
            try
            {
                // The bounds grow to contain every point. bounds.Border is used as the padding in
                // pixels.
                var builder = LatLngBounds.InvokeBuilder();
                foreach (var point in bounds.Points)
                {
                    builder.Include(GoogleLatLng(point));
                }

                // Building LatLngBounds from no points throws, so an empty point list skips the
                // move.
                if (bounds.Points.Count > 0)
                {
                    MoveCamera(builder, bounds.Border);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void map_BestFitRequired(object sender, EventArgs<IEnumerable<GeoPoint>> e)
        {
            // The sequence is turned into a list once, so it is counted and indexed without being
            // enumerated again.
            MoveCameraBestFit(e.Data.ToList());
        }

        /// <summary>
        /// Calculates object bounds and moves the camera accordingly
        /// </summary>
        void MoveCameraBestFit(List<GeoPoint> points)
        {
            try
            {
                // A single point has a zero-size bounding box, so it is centred at zoom 11 instead
                // of being fitted.
                if (points.Count == 1)
                {
                    MoveCamera(CameraUpdateFactory.NewLatLngZoom(GoogleLatLng(points[0]), 11));
                }
                else
                {
                    var builder = LatLngBounds.InvokeBuilder();
                    foreach (var point in points)
                    {
                        builder.Include(GoogleLatLng(point));
                    }

                    // This branch covers zero points or two or more points.
                    if (NativeMap == null)
                    {
                        return;
                    }

                    var hasUserLocation = false;
                    // The user's location is added to the fitted area only when the blue-dot layer
                    // is on and both coordinates are non-zero, since 0 is treated as not set.
                    if (this.NativeMap.MyLocationEnabled && map.UserLocation.Lat != 0 && map.UserLocation.Long != 0)
                    {
                        builder.Include(GoogleLatLng(map.UserLocation.Lat, map.UserLocation.Long));
                        hasUserLocation = true;
                    }

                    var addCamera = false;
                    // With no points and no user location there is nothing to fit, so the camera
                    // stays where it is.
                    if (points.Count > 0 || hasUserLocation)
                    {
                        addCamera = true;
                    }

                    if (addCamera)
                    {
                        MoveCamera(builder);
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Best-fit moves use the padding set on the control.
        /// </summary>
        private void MoveCamera(LatLngBounds.Builder options)
        {
            MoveCamera(options, map.BestFitPadding);
        }

        /// <summary>
        /// Animates to the bounds after stopping any running animation. If animating throws, the
        /// same bounds are applied instantly, and only a second failure is logged.
        /// </summary>
        private void MoveCamera(LatLngBounds.Builder options, int padding)
        {
            if (hasLoaded == false)
                return;

            if (NativeMap != null)
            {
                try
                {
                    NativeMap.StopAnimation();
                    NativeMap.AnimateCamera(CameraUpdateFactory.NewLatLngBounds(options.Build(), padding));
                }
                catch
                {
                    try
                    {
                        NativeMap.MoveCamera(CameraUpdateFactory.NewLatLngBounds(options.Build(), padding));
                    }
                    catch (Exception ex)
                    {
                        Log.Error("Map", "Error moving camera using bounds: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// The same animate-then-jump fallback for a ready-made camera update, also ignored until
        /// the map has loaded.
        /// </summary>
        private void MoveCamera(CameraUpdate cameraUpdate)
        {
            if (hasLoaded == false)
                return;

            if (NativeMap != null)
            {
                try
                {
                    NativeMap.StopAnimation();
                    NativeMap.AnimateCamera(cameraUpdate);
                }
                catch
                {
                    try
                    {
                        NativeMap.MoveCamera(cameraUpdate);
                    }
                    catch (Exception ex)
                    {
                        Log.Error("Map", "Error moving camera: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// A long press sends the pressed coordinate to the control as a GeoPoint.
        /// </summary>
        private void NativeMap_MapLongClick(object sender, GoogleMap.MapLongClickEventArgs e)
        {
            try
            {
                map.MapLocationPressed(new GeoPoint() { Lat = e.Point.Latitude, Long = e.Point.Longitude });
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error on map long press: " + ex.Message);
            }
        }

        /// <summary>
        /// Finds the MapMarker with the same Id as the dragged native marker and writes the drop
        /// point back to its Position. It stores the native marker again and tells the control the
        /// drag has ended.
        /// </summary>
        private void NativeMap_MarkerDragEnd(object sender, GoogleMap.MarkerDragEndEventArgs e)
        {
            try
            {
                foreach (var marker in map.MapMarkers)
                {
                    if (marker.Id == e.Marker.Id)
                    {
                        marker.Position = new GeoPoint() { Lat = e.Marker.Position.Latitude, Long = e.Marker.Position.Longitude };
                        marker.MarkerReference = e.Marker;
                        map.MarkerDraggingEnded(marker);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error on map long press: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs once the native map has loaded. It removes and re-adds every marker, polyline and
        /// polygon, so all native objects and marker Ids are new.
        /// </summary>
        private void RefreshMap()
        {
            foreach (var marker in map.MapMarkers)
            {
                RemoveMarker(marker);
                AddMarker(marker);
            }

            foreach (var polyline in map.Polylines)
            {
                RemovePolyline(polyline);
                AddPolyline(polyline);
            }

            foreach (var polygon in map.Polygons)
            {
                RemovePolygon(polygon);
                AddPolygon(polygon);
            }

            try
            {
                NativeMap.StopAnimation();
                // The camera first jumps straight to a fixed view at zoom 5, bypassing the
                // hasLoaded check, so there is a known starting view when nothing is stored.
                NativeMap.MoveCamera(CameraUpdateFactory.NewLatLngZoom(GoogleLatLng(53.722271, -3.911328), 5));

                // Move camera last
                if (map.LastBestFit != null)
                {
                    // The stored requests are checked in order: best fit first, then bounds, then
                    // position. Only the first one that is set is replayed.
                    MoveCameraBestFit(map.LastBestFit);
                }
                else if (map.LastCameraMoveBounds != null)
                {
                    MoveCameraBounds(this, map.LastCameraMoveBounds);
                }
                else if (map.LastCameraMovePosition != null)
                {
                    MoveCameraPosition(this, map.LastCameraMovePosition);
                }

            }
            catch (Exception ex)
            {
                Log.Error("Map", "Error moving camera: " + ex.Message);
            }
        }

        /// <summary>
        /// ObservableCollection raises Reset on Clear, and each Reset handler clears the native map
        /// and redraws the other lists. The Count checks skip those Resets when a list is already
        /// empty, and a final native Clear follows.
        /// </summary>
        private void ClearMap()
        {
            if (map.MapMarkers.Count > 0)
                map.MapMarkers.Clear();

            if (map.Polylines.Count > 0)
                map.Polylines.Clear();

            if (map.Polygons.Count > 0)
                map.Polygons.Clear();

            if (this.NativeMap != null)
            {
                this.NativeMap.Clear();
            }
        }

        /// <summary>
        /// Converts a control GeoPoint to a native LatLng.
        /// </summary>
        private LatLng GoogleLatLng(GeoPoint point)
        {
            return new LatLng(point.Lat, point.Long);
        }

        private LatLng GoogleLatLng(double latitiude, double longitude)
        {
            return new LatLng(latitiude, longitude);
        }

        /// <summary>
        /// Starts the one-shot location lookup, but only if the GPS or network provider is enabled.
        /// </summary>
        private void map_CurrentLocation(object sender, EventArgs e)
        {
            try
            {
                LocationManager manager = (LocationManager)PelratiaEnvironment.Context.GetSystemService(Context.LocationService);
                // Passing true lists only the providers that are currently enabled.
                var availableProviders = manager.GetProviders(true);
                if (!availableProviders.Contains("gps") && !availableProviders.Contains("network"))
                {
                    Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(PelratiaEnvironment.Context);
                    // If neither provider is on, the user is asked whether to open the system
                    // location settings. Choosing No just closes the dialog, and no lookup is
                    // started.
                    dialog.SetPositiveButton("Yes", (senderIn, args) =>
                    {
                        Intent intent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
                        ((PelratiaEnvironment.Context as FormsAppCompatActivity)).StartActivity(intent);
                    })
                    .SetNegativeButton("No", (senderIn, args) =>
                    {
                        return;
                    })
                             .SetMessage("This feature requires the location services to be turned on, would you like to change your settings?")
                             .SetTitle("Location services not available")
                             .Show();
                }
                else
                {
                    // Connecting starts the chain: OnConnected requests updates, and the first fix
                    // updates UserLocation and disconnects.
                    mGoogleApiClient.Connect();
                }
            }
            catch (Exception)
            {
                // Any exception in the lookup is shown as a short toast and is not logged.
                Toast.MakeText(PelratiaEnvironment.Context, "Current location unavailable", Android.Widget.ToastLength.Long).Show();
            }
        }

        private void map_EnableTraffic(object sender, EventArgs e)
        {
            // Turns the traffic layer on. Nothing here turns it off again.
            this.NativeMap.TrafficEnabled = true;
        }
    }
}
