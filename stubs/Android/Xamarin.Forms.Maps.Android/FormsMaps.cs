// Stand-in for Xamarin.Forms.Maps.Android: FormsMaps.Init (no Play services to set up) and the MapRenderer base,
// which hands a GoogleMap stand-in to OnMapReady and draws nothing.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Gms.Maps;
using Android.OS;
using Xamarin.Forms.Platform.Android;

namespace Xamarin
{
    public static class FormsMaps
    {
        public static bool IsInitialized { get; private set; }
        public static Context Context { get; private set; }

        public static void Init(Context context, Bundle bundle)
        {
            Context = context;
            MapsInitializer.Initialize(context);
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Maps.Android
{
    public class MapRenderer : ViewRenderer<Map, MapView>, IOnMapReadyCallback
    {
        public MapRenderer(Context context) : base(context) { AutoPackage = false; }

        [Obsolete("Use the constructor that takes a Context")]
        public MapRenderer() : base(Forms.Context) { AutoPackage = false; }

        protected GoogleMap NativeMap { get; private set; }
        protected Map Map => Element;

        protected override MapView CreateNativeControl() => new MapView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
                Control?.GetMapAsync(this);
        }

        void IOnMapReadyCallback.OnMapReady(GoogleMap map)
        {
            NativeMap = map;
            OnMapReady(map);
        }

        /// <summary>
        /// This is empty here, while in Xamarin.Forms.Maps the base method hooks the map's events
        /// and shows the pins, so overrides call it.
        /// </summary>
        protected virtual void OnMapReady(GoogleMap map) { }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) => base.OnElementPropertyChanged(sender, e);

        protected override void OnLayout(bool changed, int l, int t, int r, int b) => base.OnLayout(changed, l, t, r, b);

        protected override void Dispose(bool disposing) => base.Dispose(disposing);
    }
}
