/*
 * Java object exposed to a WebView's JavaScript, letting the web map report camera moves, taps,
 * action buttons and load completion back to HereMapRenderer. The marker callbacks look up markers
 * by InternalId in the renderer's map and post their handling through
 * CurrentDispatcher.BeginInvoke, as JavaScript interface calls arrive off the UI thread. Renderer
 * must be assigned before the page calls in.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Pelratia.Base.Drawing;
using Pelratia.Base.Spatial;
using Java.Interop;

namespace Pelratia.Base.Support
{
    public class JavaScriptMapBridge : Java.Lang.Object
    {
        Context context;

        public JavaScriptMapBridge(Context context)
        {
            this.context = context;
        }

        public HereMapRenderer Renderer
        {
            get;
            set;
        }

        /// <summary>
        /// Expects at least three comma-separated label:value pairs in latitude, longitude, zoom
        /// order; labels are ignored and values parse with the invariant culture, so
        /// "a:51.5,b:-0.12,c:14.7" gives 51.5, -0.12 and zoom 14. Malformed input is discarded and
        /// empty input skipped.
        /// </summary>
        [Export]
        [JavascriptInterface]
        public void CameraPositionChanged(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    var bits = value.Split(',');

                    // Unlike the other callbacks, this assignment is made directly on the calling
                    // thread.
                    Renderer.lastCameraPosition = new HereMapRenderer.CameraPosition
                    {
                        GeoPoint = new GeoPoint
                        {
                            Lat = double.Parse(bits[0].Split(':')[1], CultureInfo.InvariantCulture),
                            Long = double.Parse(bits[1].Split(':')[1], CultureInfo.InvariantCulture),
                        },
                        Zoom = (int)double.Parse(bits[2].Split(':')[1], CultureInfo.InvariantCulture),
                    };
                }
                catch (Exception ex)
                {
                }
            }
        }

        [Export]
        [JavascriptInterface]
        public void ItemTapped(string internalId)
        {
            var marker = MarkerForId(internalId);

            if (marker is object)
                CurrentDispatcher.BeginInvoke(() => Renderer.map.OnMarkerTapped(marker));
        }

        [Export]
        [JavascriptInterface]
        public void PrimaryAction(string internalId)
        {
            var marker = MarkerForId(internalId);

            // Primary and secondary actions pass the marker's BindingContext and fire only when
            // that action is enabled on the marker.
            if (marker is object && marker.PrimaryEnabled)
                CurrentDispatcher.BeginInvoke(() => Renderer.map.OnPrimaryActionTapped(marker.BindingContext));
        }

        [Export]
        [JavascriptInterface]
        public void SecondaryAction(string internalId)
        {
            var marker = MarkerForId(internalId);

            if (marker is object && marker.SecondaryEnabled)
                CurrentDispatcher.BeginInvoke(() => Renderer.map.OnSecondaryActionTapped(marker.BindingContext));
        }

        [Export]
        [JavascriptInterface]
        public void MapInitialized()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                Renderer.MapLoaded = true;
                Renderer.RefreshMap();
            });
        }

        /// <summary>
        /// Returns the first marker whose InternalId matches, or null when none does, which callers
        /// treat as a no-op.
        /// </summary>
        MapMarker MarkerForId(string internalId)
        {
            return Renderer.map.MapMarkers.Where(o => o.InternalId == internalId).FirstOrDefault();
        }
    }
}
