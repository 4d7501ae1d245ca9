// Stand-in for Android.Gms.* (Google Play services: location, maps) and Android.Support.* (V4, V7) of Mono.Android:
// no Play services on this device (maps draw nothing, no location fixes); support classes hand on to Android.App.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;

namespace Android.Gms.Common
{
    public class ConnectionResult : Java.Lang.Object
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}

namespace Android.Gms.Common.Apis
{
    public class Api : Java.Lang.Object { }

    /// <summary>Connecting always fails: Play services are not on this device.</summary>
    public class GoogleApiClient : Java.Lang.Object
    {
        private readonly List<IConnectionCallbacks> callbacks;
        private readonly List<IOnConnectionFailedListener> failed;
        private GoogleApiClient(List<IConnectionCallbacks> callbacks, List<IOnConnectionFailedListener> failed) { this.callbacks = callbacks; this.failed = failed; }
        public bool IsConnected => false;
        /// <summary>
        /// Failure is reported at once, inside Connect, and connection callbacks never run; Play
        /// services connect asynchronously and report later.
        /// </summary>
        public void Connect() { foreach (var f in failed) f.OnConnectionFailed(new Android.Gms.Common.ConnectionResult { ErrorCode = 1, ErrorMessage = "SERVICE_MISSING" }); }
        public void Disconnect() { }

        public interface IConnectionCallbacks : Java.Lang.IJavaObject
        {
            void OnConnected(Bundle connectionHint);
            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : Java.Lang.IJavaObject
        {
            void OnConnectionFailed(Android.Gms.Common.ConnectionResult result);
        }

        public class Builder : Java.Lang.Object
        {
            private readonly List<IConnectionCallbacks> callbacks = new List<IConnectionCallbacks>();
            private readonly List<IOnConnectionFailedListener> failed = new List<IOnConnectionFailedListener>();
            public Builder(Context context) { }
            public Builder AddApi(Api api) => this;
            public Builder AddConnectionCallbacks(IConnectionCallbacks listener) { callbacks.Add(listener); return this; }
            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) { failed.Add(listener); return this; }
            public GoogleApiClient Build() => new GoogleApiClient(callbacks, failed);
        }
    }

    public class PendingResult : Java.Lang.Object { }
}

namespace Android.Gms.Location
{
    public interface ILocationListener : Java.Lang.IJavaObject { void OnLocationChanged(Android.Locations.Location location); }

    public class LocationRequest : Java.Lang.Object
    {
        public const int PriorityHighAccuracy = 100;
        public const int PriorityBalancedPowerAccuracy = 102;
        public static LocationRequest Create() => new LocationRequest();
        public LocationRequest SetPriority(int priority) => this;
        public LocationRequest SetInterval(long millis) => this;
        public LocationRequest SetFastestInterval(long millis) => this;
        public LocationRequest SetSmallestDisplacement(float meters) => this;
    }

    public interface IFusedLocationProviderApi : Java.Lang.IJavaObject
    {
        Android.Gms.Common.Apis.PendingResult RequestLocationUpdates(Android.Gms.Common.Apis.GoogleApiClient client, LocationRequest request, ILocationListener listener);
        Android.Gms.Common.Apis.PendingResult RemoveLocationUpdates(Android.Gms.Common.Apis.GoogleApiClient client, ILocationListener listener);
        Android.Locations.Location GetLastLocation(Android.Gms.Common.Apis.GoogleApiClient client);
    }

    internal class FusedLocationProvider : Java.Lang.Object, IFusedLocationProviderApi
    {
        public Android.Gms.Common.Apis.PendingResult RequestLocationUpdates(Android.Gms.Common.Apis.GoogleApiClient client, LocationRequest request, ILocationListener listener) => new Android.Gms.Common.Apis.PendingResult();
        public Android.Gms.Common.Apis.PendingResult RemoveLocationUpdates(Android.Gms.Common.Apis.GoogleApiClient client, ILocationListener listener) => new Android.Gms.Common.Apis.PendingResult();
        public Android.Locations.Location GetLastLocation(Android.Gms.Common.Apis.GoogleApiClient client) => null;
    }

    public static class LocationServices
    {
        public static readonly Android.Gms.Common.Apis.Api API = new Android.Gms.Common.Apis.Api();
        public static IFusedLocationProviderApi FusedLocationApi { get; } = new FusedLocationProvider();
    }
}

namespace Android.Gms.Maps
{
    using Android.Gms.Maps.Model;

    public interface IOnMapReadyCallback : Java.Lang.IJavaObject { void OnMapReady(GoogleMap googleMap); }

    public static class MapsInitializer
    {
        public static int Initialize(Context context) => 0;
    }

    public class CameraUpdate : Java.Lang.Object
    {
        internal CameraPosition Position { get; set; }
        internal LatLngBounds Bounds { get; set; }
    }

    public static class CameraUpdateFactory
    {
        public static CameraUpdate NewCameraPosition(CameraPosition cameraPosition) => new CameraUpdate { Position = cameraPosition };
        public static CameraUpdate NewLatLngBounds(LatLngBounds bounds, int padding) => new CameraUpdate { Bounds = bounds };
        public static CameraUpdate NewLatLngZoom(LatLng latLng, float zoom) => new CameraUpdate { Position = new CameraPosition(latLng, zoom, 0, 0) };
        public static CameraUpdate NewLatLng(LatLng latLng) => new CameraUpdate { Position = new CameraPosition(latLng, 10, 0, 0) };
        public static CameraUpdate ZoomTo(float zoom) => new CameraUpdate();
    }

    public class UiSettings : Java.Lang.Object
    {
        public bool ZoomControlsEnabled { get; set; }
        public bool CompassEnabled { get; set; }
        public bool MyLocationButtonEnabled { get; set; }
        public bool MapToolbarEnabled { get; set; }
        public bool RotateGesturesEnabled { get; set; }
        public bool ScrollGesturesEnabled { get; set; }
        public bool TiltGesturesEnabled { get; set; }
        public bool ZoomGesturesEnabled { get; set; }
    }

    public class Projection : Java.Lang.Object
    {
        private readonly GoogleMap map;
        internal Projection(GoogleMap map) { this.map = map; }
        /// <summary>
        /// The point is ignored and the camera target is returned; the real projection converts the
        /// screen point.
        /// </summary>
        public LatLng FromScreenLocation(Point point) => map.CameraPosition.Target;
        /// <summary>
        /// Always the origin, whatever the location.
        /// </summary>
        public Point ToScreenLocation(LatLng location) => new Point(0, 0);
    }

    /// <summary>A map that holds its markers, shapes and camera and draws nothing.</summary>
    public class GoogleMap : Java.Lang.Object
    {
        public const int MapTypeNone = 0, MapTypeNormal = 1, MapTypeSatellite = 2, MapTypeTerrain = 3, MapTypeHybrid = 4;

        private readonly List<Marker> markers = new List<Marker>();
        public int MapType { get; set; } = MapTypeNormal;
        public bool MyLocationEnabled { get; set; }
        public bool TrafficEnabled { get; set; }
        public bool BuildingsEnabled { get; set; }
        public bool IndoorEnabled { get; set; }
        public CameraPosition CameraPosition { get; private set; } = new CameraPosition(new LatLng(0, 0), 2, 0, 0);
        public UiSettings UiSettings { get; } = new UiSettings();
        public Projection Projection => new Projection(this);

        public event EventHandler<CameraChangeEventArgs> CameraChange;
        public event EventHandler<InfoWindowClickEventArgs> InfoWindowClick;
        public event EventHandler<MapLongClickEventArgs> MapLongClick;
        public event EventHandler<MapClickEventArgs> MapClick;
        public event EventHandler<MarkerClickEventArgs> MarkerClick;
        public event EventHandler<MarkerDragEndEventArgs> MarkerDragEnd;

        public Marker AddMarker(MarkerOptions options) { var m = new Marker(options); markers.Add(m); return m; }
        public Polyline AddPolyline(PolylineOptions options) => new Polyline();
        public Polygon AddPolygon(PolygonOptions options) => new Polygon();
        public Circle AddCircle(CircleOptions options) => new Circle();
        public void Clear() => markers.Clear();
        /// <summary>
        /// Bounds and zoom-only updates leave the camera where it is, yet CameraChange still fires
        /// with the old position.
        /// </summary>
        public void MoveCamera(CameraUpdate update) { if (update.Position != null) CameraPosition = update.Position; CameraChange?.Invoke(this, new CameraChangeEventArgs(CameraPosition)); }
        public void AnimateCamera(CameraUpdate update) => MoveCamera(update);
        /// <summary>
        /// OnFinish runs synchronously here; the real map calls it when the animation ends.
        /// </summary>
        public void AnimateCamera(CameraUpdate update, int durationMs, ICancelableCallback callback) { MoveCamera(update); callback?.OnFinish(); }
        public void StopAnimation() { }
        public void SetInfoWindowAdapter(IInfoWindowAdapter adapter) { }
        public void SetOnMapLoadedCallback(IOnMapLoadedCallback callback) => callback?.OnMapLoaded();
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void SetOnGroundOverlayClickListener(Java.Lang.Object listener) { }
        public void SetOnIndoorStateChangeListener(Java.Lang.Object listener) { }
        public void SetOnInfoWindowClickListener(Java.Lang.Object listener) { }
        public void SetOnInfoWindowCloseListener(Java.Lang.Object listener) { }
        public void SetOnInfoWindowLongClickListener(Java.Lang.Object listener) { }
        public void SetOnMapClickListener(Java.Lang.Object listener) { }
        public void SetOnMapLongClickListener(Java.Lang.Object listener) { }
        public void SetOnMarkerClickListener(Java.Lang.Object listener) { }
        public void SetOnMarkerDragListener(Java.Lang.Object listener) { }
        public void SetOnMyLocationButtonClickListener(Java.Lang.Object listener) { }
        public void SetOnPolygonClickListener(Java.Lang.Object listener) { }
        public void SetOnPolylineClickListener(Java.Lang.Object listener) { }
        public void SetOnCameraIdleListener(Java.Lang.Object listener) { }
        public void SetOnCameraMoveListener(Java.Lang.Object listener) { }

        public interface IInfoWindowAdapter : Java.Lang.IJavaObject
        {
            Android.Views.View GetInfoContents(Marker marker);
            Android.Views.View GetInfoWindow(Marker marker);
        }

        public interface IOnMapLoadedCallback : Java.Lang.IJavaObject { void OnMapLoaded(); }
        public interface ICancelableCallback : Java.Lang.IJavaObject { void OnCancel(); void OnFinish(); }

        public class CameraChangeEventArgs : EventArgs
        {
            public CameraChangeEventArgs(CameraPosition position) { Position = position; }
            public CameraPosition Position { get; }
        }

        public class InfoWindowClickEventArgs : EventArgs
        {
            public InfoWindowClickEventArgs(Marker marker) { Marker = marker; }
            public Marker Marker { get; }
        }

        public class MapLongClickEventArgs : EventArgs
        {
            public MapLongClickEventArgs(LatLng point) { Point = point; }
            public LatLng Point { get; }
        }

        public class MapClickEventArgs : EventArgs
        {
            public MapClickEventArgs(LatLng point) { Point = point; }
            public LatLng Point { get; }
        }

        public class MarkerClickEventArgs : EventArgs
        {
            public MarkerClickEventArgs(bool handled, Marker marker) { Handled = handled; Marker = marker; }
            public bool Handled { get; set; }
            public Marker Marker { get; }
        }

        public class MarkerDragEndEventArgs : EventArgs
        {
            public MarkerDragEndEventArgs(Marker marker) { Marker = marker; }
            public Marker Marker { get; }
        }
    }

    public interface IOnMapLoadedCallback : Java.Lang.IJavaObject { void OnMapLoaded(); }
}

namespace Android.Gms.Maps.Model
{
    public class BitmapDescriptor : Java.Lang.Object { }

    public static class BitmapDescriptorFactory
    {
        public const float HueRed = 0f, HueGreen = 120f, HueBlue = 240f, HueOrange = 30f, HueAzure = 210f;
        public static BitmapDescriptor DefaultMarker() => new BitmapDescriptor();
        public static BitmapDescriptor DefaultMarker(float hue) => new BitmapDescriptor();
        public static BitmapDescriptor FromBitmap(Bitmap image) => new BitmapDescriptor();
        public static BitmapDescriptor FromResource(int resourceId) => new BitmapDescriptor();
    }

    public class CameraPosition : Java.Lang.Object
    {
        public CameraPosition(LatLng target, float zoom, float tilt, float bearing) { Target = target; Zoom = zoom; Tilt = tilt; Bearing = bearing; }
        public LatLng Target { get; }
        public float Zoom { get; }
        public float Tilt { get; }
        public float Bearing { get; }

        public static Builder InvokeBuilder() => new Builder();

        public class Builder : Java.Lang.Object
        {
            private LatLng target = new LatLng(0, 0);
            private float zoom, tilt, bearing;
            public Builder Target(LatLng location) { target = location; return this; }
            public Builder Zoom(float value) { zoom = value; return this; }
            public Builder Tilt(float value) { tilt = value; return this; }
            public Builder Bearing(float value) { bearing = value; return this; }
            public CameraPosition Build() => new CameraPosition(target, zoom, tilt, bearing);
        }
    }

    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude) { Latitude = latitude; Longitude = longitude; }
        public double Latitude { get; }
        public double Longitude { get; }
    }

    public class LatLngBounds : Java.Lang.Object
    {
        public LatLngBounds(LatLng southwest, LatLng northeast) { Southwest = southwest; Northeast = northeast; }
        public LatLng Southwest { get; }
        public LatLng Northeast { get; }
        public LatLng Center => new LatLng((Southwest.Latitude + Northeast.Latitude) / 2, (Southwest.Longitude + Northeast.Longitude) / 2);
        public static Builder InvokeBuilder() => new Builder();

        public class Builder : Java.Lang.Object
        {
            private readonly List<LatLng> points = new List<LatLng>();
            public Builder Include(LatLng point) { points.Add(point); return this; }
            public LatLngBounds Build()
            {
                if (points.Count == 0) throw new Java.Lang.RuntimeException("no included points");
                // Plain min and max, so points on both sides of the 180° meridian give a box
                // spanning the long way round; the real builder picks the narrower span.
                return new LatLngBounds(new LatLng(points.Min(p => p.Latitude), points.Min(p => p.Longitude)), new LatLng(points.Max(p => p.Latitude), points.Max(p => p.Longitude)));
            }
        }
    }

    public class Marker : Java.Lang.Object
    {
        private static int next;
        internal Marker(MarkerOptions options)
        {
            Id = "m" + (next++);
            Position = options.Position;
            Title = options.Title;
            Snippet = options.Snippet;
        }
        public string Id { get; }
        public LatLng Position { get; set; }
        public string Title { get; set; }
        public string Snippet { get; set; }
        public bool Visible { get; set; } = true;
        public bool Draggable { get; set; }
        public bool IsInfoWindowShown { get; private set; }
        public void SetIcon(BitmapDescriptor icon) { }
        public void ShowInfoWindow() => IsInfoWindowShown = true;
        public void HideInfoWindow() => IsInfoWindowShown = false;
        /// <summary>
        /// This does nothing, and the marker stays in the map's list until Clear.
        /// </summary>
        public void Remove() { }
    }

    public class MarkerOptions : Java.Lang.Object
    {
        public LatLng Position { get; private set; }
        public string Title { get; private set; }
        public string Snippet { get; private set; }
        public MarkerOptions SetPosition(LatLng position) { Position = position; return this; }
        public MarkerOptions SetTitle(string title) { Title = title; return this; }
        public MarkerOptions SetSnippet(string snippet) { Snippet = snippet; return this; }
        public MarkerOptions SetIcon(BitmapDescriptor icon) => this;
        public MarkerOptions Anchor(float u, float v) => this;
        public MarkerOptions Draggable(bool draggable) => this;
        public MarkerOptions Flat(bool flat) => this;
        public MarkerOptions InvokeZIndex(float zIndex) => this;
    }

    public class Polyline : Java.Lang.Object
    {
        public string Id { get; } = Guid.NewGuid().ToString();
        public void Remove() { }
    }

    public class PolylineOptions : Java.Lang.Object
    {
        public PolylineOptions Add(LatLng point) => this;
        public PolylineOptions Add(params LatLng[] points) => this;
        public PolylineOptions InvokeColor(int color) => this;
        public PolylineOptions InvokeWidth(float width) => this;
        public PolylineOptions InvokeZIndex(float zIndex) => this;
        public PolylineOptions Clickable(bool clickable) => this;
    }

    public class Polygon : Java.Lang.Object
    {
        public string Id { get; } = Guid.NewGuid().ToString();
        public void Remove() { }
    }

    public class PolygonOptions : Java.Lang.Object
    {
        public PolygonOptions Add(LatLng point) => this;
        public PolygonOptions Add(params LatLng[] points) => this;
        public PolygonOptions InvokeFillColor(int color) => this;
        public PolygonOptions InvokeStrokeColor(int color) => this;
        public PolygonOptions InvokeStrokeWidth(float width) => this;
        public PolygonOptions InvokeZIndex(float zIndex) => this;
        public PolygonOptions Clickable(bool clickable) => this;
    }

    public class Circle : Java.Lang.Object { public void Remove() { } }
    public class CircleOptions : Java.Lang.Object { }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        /// <summary>The device grants every permission asked for and reports it to the activity on the UI thread.</summary>
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var results = permissions.Select(p => Permission.Granted).ToArray();
            new Handler(Looper.MainLooper).Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
        }

        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission) => false;
    }

    /// <summary>Runs OnHandleWork on a worker thread for each enqueued intent.</summary>
    public abstract class JobIntentService : Service
    {
        protected abstract void OnHandleWork(Intent intent);
        public override IBinder OnBind(Intent intent) => null;

        public static void EnqueueWork(Context context, Java.Lang.Class cls, int jobId, Intent work) => EnqueueWork(context, cls.Type, jobId, work);

        public static void EnqueueWork(Context context, Type type, int jobId, Intent work)
        {
            // Each work item gets its own service instance and runs in parallel with others, and
            // jobId is ignored; the real JobIntentService runs work items one at a time.
            var service = (JobIntentService)Activator.CreateInstance(type);
            System.Threading.Tasks.Task.Run(() =>
            {
                service.OnCreate();
                try { service.OnHandleWork(work); }
                catch (Exception ex) { Console.Error.WriteLine("[device] " + type.Name + ": " + ex.Message); }
                service.OnDestroy();
            });
        }
    }

    public class NotificationCompat : Java.Lang.Object
    {
        public const int PriorityLow = -1, PriorityDefault = 0, PriorityHigh = 1, PriorityMax = 2, PriorityMin = -2;
        public const int VisibilityPublic = 1;

        public abstract class Style : Java.Lang.Object { }

        public class BigTextStyle : Style
        {
            public string Text { get; private set; }
            public BigTextStyle BigText(string cs) { Text = cs; return this; }
            public BigTextStyle SetBigContentTitle(string title) => this;
            public BigTextStyle SetSummaryText(string cs) => this;
        }

        public class Builder : Java.Lang.Object
        {
            private string title, text;
            public Builder(Context context) { }
            public Builder(Context context, string channelId) { }
            public Builder SetContentTitle(string value) { title = value; return this; }
            public Builder SetContentText(string value) { text = value; return this; }
            public Builder SetSmallIcon(int icon) => this;
            public Builder SetLargeIcon(Bitmap icon) => this;
            public Builder SetColor(int argb) => this;
            public Builder SetColorized(bool colorize) => this;
            /// <summary>
            /// Big text replaces the content text in the built notification, where a real
            /// notification keeps both.
            /// </summary>
            public Builder SetStyle(Style style) { if (style is BigTextStyle b && b.Text != null) text = b.Text; return this; }
            public Builder SetPriority(int pri) => this;
            public Builder SetAutoCancel(bool autoCancel) => this;
            public Builder SetContentIntent(PendingIntent intent) => this;
            public Builder SetOngoing(bool ongoing) => this;
            public Builder SetChannelId(string channelId) => this;
            public Builder SetLights(int argb, int onMs, int offMs) => this;
            public Builder SetNumber(int number) => this;
            public Builder SetSound(Android.Net.Uri sound) => this;
            public Builder SetVibrate(long[] pattern) => this;
            public Builder SetVisibility(int visibility) => this;
            public Builder SetOnlyAlertOnce(bool onlyAlertOnce) => this;
            public Builder SetWhen(long when) => this;
            public Builder SetShowWhen(bool show) => this;
            public Builder SetDefaults(int defaults) => this;
            public Notification Build() => new Notification { ContentTitle = title, ContentText = text };
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        /// <summary>
        /// Always granted; Android reports the actual grant state.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission) => Permission.Granted;
        public static Android.Graphics.Drawables.Drawable GetDrawable(Context context, int id) => context.GetDrawable(id);
        public static Color GetColor(Context context, int id) => Color.Black;
    }
}

namespace Android.Support.V4.Hardware.Fingerprint
{
    /// <summary>No fingerprint sensor.</summary>
    public class FingerprintManagerCompat : Java.Lang.Object
    {
        public static FingerprintManagerCompat From(Context context) => new FingerprintManagerCompat();
        public bool IsHardwareDetected => false;
        public bool HasEnrolledFingerprints => false;
    }
}

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Activity
    {
        public Android.Support.V7.Widget.Toolbar SupportActionBarToolbar { get; private set; }
        public void SetSupportActionBar(Android.Support.V7.Widget.Toolbar toolbar) => SupportActionBarToolbar = toolbar;
    }

    public class AlertDialog : Android.App.AlertDialog
    {
        internal AlertDialog(Context context) : base(context) { }
    }
}

namespace Android.Support.V7.Widget
{
    public class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public string Title { get; set; }
        public void SetNavigationOnClickListener(Android.Views.View.IOnClickListener listener) => NavigationListener = listener;
        public Android.Views.View.IOnClickListener NavigationListener { get; private set; }
    }

    public class RecyclerView : Android.Views.ViewGroup
    {
        public RecyclerView(Context context) : base(context) { }
    }
}

namespace Android.Support.Design.Widget
{
    public class TabLayout : Android.Views.ViewGroup
    {
        public TabLayout(Context context) : base(context) { }
    }
}

namespace Android.Gms.Maps
{
    /// <summary>A map view that hands its GoogleMap over at once and draws nothing.</summary>
    public class MapView : Android.Widget.FrameLayout
    {
        private readonly GoogleMap map = new GoogleMap();
        public MapView(Context context) : base(context) { }
        /// <summary>
        /// The callback runs synchronously during the call; the real MapView calls it later on the
        /// main thread.
        /// </summary>
        public void GetMapAsync(IOnMapReadyCallback callback) => callback?.OnMapReady(map);
        public void OnCreate(Bundle savedInstanceState) { }
        public void OnResume() { }
        public void OnPause() { }
        public void OnDestroy() { }
        public void OnLowMemory() { }
    }
}
