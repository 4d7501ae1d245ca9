/*
 * Android drawing helpers that turn map markers and regular-polygon shapes into bitmaps.
 * FetchMarkerBitmap picks a builder by MarkerType; GenerateIcon wraps the result as a
 * BitmapDescriptor, while GenerateBase64 shrinks it by screen density and encodes it as PNG text.
 * Builders either decode a drawable resource or draw onto a mutable copy of one, sizing in
 * density-independent units through Scale. The shared static paint is used only by the text-marker
 * builder, which resets its typeface, color and size on each call.
 */
using System;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.Drawing;
using Pelratia.Base.Spatial;
using Xamarin.Forms.Platform.Android;

using GS = Android.Gms.Maps;
using Path = Android.Graphics.Path;

namespace Pelratia.Base.Support
{
    public static class DrawingExtensions
    {
        /// <summary>
        /// Draws the polygon's fill, optional two-tone split, border and centered Grade text onto a
        /// new ARGB bitmap; past the early return CachedPoints must hold at least one point, since
        /// points[0] is read.
        /// </summary>
        public static Bitmap GetBitmap(this RegularPolygon shape)
        {
			// The bitmap reaches the bounds' right and bottom edges plus 5 pixels of margin: Left
			// 2 and Width 40 give a width of 47.
			int maxRight = (int)(5 + shape.LogicalBounds.Left + shape.LogicalBounds.Width);
            int maxBottom = (int)(5 + shape.LogicalBounds.Top + shape.LogicalBounds.Height);
            var bm = Android.Graphics.Bitmap.CreateBitmap(maxRight, maxBottom, Android.Graphics.Bitmap.Config.Argb8888);

            // A single-space grade with zero inner radius returns the transparent bitmap with
            // nothing drawn.
            if (shape.Grade == " " && shape.InnerRadius == 0)
                return bm;

            using (var canvas = new Android.Graphics.Canvas(bm))
            {
                shape.UpdateCachedGeometry();
                
				var points = new PointF[shape.CachedPoints.Count];

                for (int i = 0; i < shape.CachedPoints.Count; i++)
                {
                    points[i] = new PointF((float)shape.CachedPoints[i].X, (float)shape.CachedPoints[i].Y);
                }

                var paint = new Paint(PaintFlags.AntiAlias);
                paint.AntiAlias = true;
                paint.FilterBitmap = true;
                paint.Color = shape.ShapeBackgroundColor.ToAndroid();
                paint.SetStyle(Paint.Style.Fill);

                var path = new Path();
                path.MoveTo(points[0].X, points[0].Y);

                for (int i = 0; i < points.Length; i++)
                {
                    path.LineTo(points[i].X, points[i].Y);
                }
                // The fill path is left open; drawing it with a fill style closes it implicitly.
                canvas.DrawPath(path, paint);

                if (shape.Split)
                {
                    var path4 = new Path();
                    path4.MoveTo(points[0].X, points[0].Y);

                    // The secondary fill covers points 0 through n/2 and back to 0: with 6 points
                    // it fills 0-1-2-3, half the hexagon.
                    for (int i = 0; i <= points.Length / 2; i++)
                    {
                        path4.LineTo(points[i].X, points[i].Y);
                    }

                    path4.LineTo(points[0].X, points[0].Y);

                    var paint2 = new Paint();
                    paint2.Color = shape.ShapeBackgroundSecondaryColor.ToAndroid();
                    paint2.SetStyle(Paint.Style.Fill);
                    canvas.DrawPath(path4, paint2);
                }


                var path2 = new Path();
                path2.MoveTo(points[0].X, points[0].Y);
                for (int i = 0; i < points.Length; i++)
                {
                    path2.LineTo(points[i].X, points[i].Y);
                }
                // The border is closed explicitly because a stroke, unlike a fill, would leave the
                // last edge undrawn.
                path2.LineTo(points[0].X, points[0].Y);

                if (shape.Split)
                {
                    // In split mode a second contour draws the dividing line from point 0 to point
                    // n/2, along the edge of the secondary fill.
                    path2.MoveTo(points[0].X, points[0].Y);
                    path2.LineTo(points[points.Length / 2].X, points[points.Length / 2].Y);
                }


                var paint3 = new Paint(PaintFlags.AntiAlias);
                paint3.AntiAlias = true;
                paint3.FilterBitmap = true;
                paint3.Color = shape.ShapeBorderColor.ToAndroid();
                paint3.SetStyle(Paint.Style.Stroke);
                paint3.StrokeWidth = 1;
                canvas.DrawPath(path2, paint3);

                var paint4 = new Paint(PaintFlags.AntiAlias);
                paint4.AntiAlias = true;
                paint4.Color = shape.TextColor.ToAndroid();
                paint4.SetStyle(Paint.Style.FillAndStroke);
                paint4.TextAlign = Paint.Align.Center;
                // A FontSize of zero means half the logical height, so a 40-unit-tall shape gets
                // 20-unit text.
                paint4.TextSize = shape.FontSize == 0 ? (float)shape.LogicalBounds.Height / 2f : (float)shape.FontSize; ;
                var xPos = canvas.Width / 2f;
                // Ascent is negative, so subtracting descent plus ascent centers the glyphs
                // vertically: with height 45, ascent -15 and descent 4, the baseline is at (45 +
                // 11) / 2 = 28.
                var yPos = (canvas.Height - (paint4.Descent() + paint4.Ascent())) / 2f;

                canvas.DrawText(shape.Grade, xPos, yPos, paint4);
            }
            return bm;

        }

        /// <summary>
        /// Shared across GenerateMarkerIcon calls; typeface, color and text size are set on every
        /// call, so no per-marker value carries over.
        /// </summary>
        static Paint paint = new Paint(PaintFlags.AntiAlias);

        /// <summary>
        /// Maps ten named Forms colors to fixed float values by exact equality; any other color,
        /// including a near match, returns 0, the same as Red.
        /// </summary>
        public static float ResolveMarkerColor(Xamarin.Forms.Color color)
        {
            if (color == Xamarin.Forms.Color.Navy)
            {
                return 210;
            }
            else if (color == Xamarin.Forms.Color.Blue)
            {
                return 240;
            }
            else if (color == Xamarin.Forms.Color.Teal)
            {
                return 180;
            }
            else if (color == Xamarin.Forms.Color.Green)
            {
                return 120;
            }
            else if (color == Xamarin.Forms.Color.Pink)
            {
                return 300;
            }
            else if (color == Xamarin.Forms.Color.Maroon)
            {
                return 30;
            }
            else if (color == Xamarin.Forms.Color.Red)
            {
                return 0;
            }
            else if (color == Xamarin.Forms.Color.Fuchsia)
            {
                return 330;
            }
            else if (color == Xamarin.Forms.Color.Purple)
            {
                return 270;
            }
            else if (color == Xamarin.Forms.Color.Yellow)
            {
                return 60;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Generates the native marker icon for plotting
        /// </summary>
        /// <returns>The icon.</returns>
        public static BitmapDescriptor GenerateIcon
			(this MapMarker marker)
        {
            // The source bitmap is disposed once the descriptor has been built from it.
            using (var markerIcon = marker.FetchMarkerBitmap())
            {

                return BitmapDescriptorFactory.FromBitmap(markerIcon);
            }

        }

        public static string GenerateBase64
            (this MapMarker marker)
        {
            // Density is truncated to an integer divisor: 2.75 becomes 2 and 3.0 stays 3.
            int displayMetrics = (int)PelratiaEnvironment.Context.Resources.DisplayMetrics.Density;

            using (var markerIcon = marker.FetchMarkerBitmap())
            {
                // Tracking markers are divided by one less, so they come out larger than other
                // types at the same density.
                if (marker.Type == MarkerType.Tracking)
                    displayMetrics--;

                // The divisor is kept at least 1, so density 0.75, or a tracking marker at density
                // 1, leaves the size unchanged; a 96-pixel icon at density 3 becomes 32 pixels.
                if (displayMetrics <= 0)
                    displayMetrics = 1;

                var newImageWidth = markerIcon.Width / displayMetrics;
                var newImageHeight = markerIcon.Height / displayMetrics;

                using (Bitmap scaledBitmap = CreateSharpScaledBitmap(markerIcon, newImageWidth, newImageHeight))
                {
                    using (var ms = new MemoryStream())
                    {
                        // PNG is lossless, so the quality argument has no effect on the output.
                        scaledBitmap.Compress(Bitmap.CompressFormat.Png, 100, ms);
                        return System.Convert.ToBase64String(ms.ToArray());
                    }
                }
            }

        }

        /// <summary>
        /// Scales about the target's center: the source is drawn centered there, then the matrix
        /// shrinks it toward that point. For 96 to 32 the scale is 1/3, the pivot is 16 and the
        /// draw offset is 16 - 48 = -32, which maps to (-32 - 16) / 3 + 16 = 0, so the source fills
        /// the target exactly. The input's HasAlpha flag is set as a side effect.
        /// </summary>
        public static Bitmap CreateSharpScaledBitmap(Bitmap bitmap, int width, int height)
        {
            bitmap.HasAlpha = true;
            var scaledBitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            scaledBitmap.HasAlpha = true;


            float scaleX = (float)width / (float)bitmap.Width;
            float scaleY = (float)height / (float)bitmap.Height;

            float pivotPointX = width / 2f;
            float pivotPointY = height / 2f;

            Matrix scaleMatrix = new Matrix();
            scaleMatrix.SetScale(scaleX, scaleY, pivotPointX, pivotPointY);

            Canvas canvas = new Canvas(scaledBitmap);
            canvas.Matrix = scaleMatrix;

            Paint paint = new Paint(PaintFlags.FilterBitmap);
            paint.AntiAlias = true;
            paint.Dither = true;
            paint.FilterBitmap = true;


            canvas.DrawBitmap(bitmap, pivotPointX - bitmap.Width / 2, pivotPointY - bitmap.Height / 2, paint);

            return scaledBitmap;
        }

        /// <summary>
        /// Chooses the builder by MarkerType; any type not listed gets the text-marker template.
        /// </summary>
        static Bitmap FetchMarkerBitmap(this MapMarker marker)
        {
            switch (marker.Type)
            {
                case MarkerType.Manifest:
                    return marker.GenerateManifestIcon();
                case MarkerType.Normal:
                    return marker.GeneratePinIcon();
                case MarkerType.Dropped:
                    return marker.GenerateDroppedIcon();
                case MarkerType.Tracking:
                    return marker.GenerateTrackingIcon();
                case MarkerType.Vehicle:
                    return marker.GenerateVehicleIcon();
                case MarkerType.Driver:
                    return marker.GenerateDriverIcon();
                default:
                    return marker.GenerateMarkerIcon();
            }
        }

        static Bitmap GenerateManifestIcon(this MapMarker marker)
        {
            return marker.Polygon.GetBitmap();

        }

        /// <summary>
        /// Draws the marker's title on a copy of marker_template under a 14dp band in the marker
        /// color.
        /// </summary>
        static Bitmap GenerateMarkerIcon(this MapMarker marker)
        {
            paint.SetTypeface(Typeface.Default);

            using (Bitmap bmp = BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, Resource.Drawable.marker_template))
            {
                // Decoded resources are immutable, so a mutable ARGB copy is drawn on and
                // returned, and the decoded original is disposed.
                Bitmap nbmp = bmp.Copy(Bitmap.Config.Argb8888, true);
                using (Canvas canvas = new Canvas(nbmp))
                {
                    // Top section
                    paint.Color = marker.Color.ToAndroid();
                    canvas.DrawRect(0f, 0f, canvas.Width, Scale(14), paint);

                    // Title
                    paint.TextSize = 10 * PelratiaEnvironment.Context.Resources.DisplayMetrics.Density;

                    // TextColor
                    var color = marker.Color;

                    var A = color.A;
                    // Fully transparent marker colors get black text; otherwise ColorManager
                    // derives the text color from the marker color.
                    if (A != 0)
                    {
                        paint.Color = Pelratia.Base.Drawing.ColorManager.GenerateTextColor(marker.Color).ToAndroid();
                    }
                    else
                    {
                        paint.Color = Color.Black;
                    }


                    // The title may use 90% of the width, so 200 pixels allows 180; the size then
                    // drops one pixel at a time until the title fits.
                    float allowable = canvas.Width - (canvas.Width / 100.0f * 10.0f);

                    if (paint.MeasureText(marker.Title) > allowable)
                    {
                        while (paint.MeasureText(marker.Title) > allowable)
                        {
                            paint.TextSize -= 1;
                        }
                    }

                    // The title is centered from its measured width, with its baseline 11dp down
                    // inside the 14dp band.
                    float xPos = (canvas.Width - paint.MeasureText(marker.Title)) / 2;
                    float yPos = Scale(11);
                    canvas.DrawText(marker.Title, xPos, yPos, paint);
                }
                return nbmp;
            }
        }

        static Bitmap GeneratePinIcon(this MapMarker marker)
        {
            // Green and Red have their own pin drawables; every other color uses the default pin.
            if (marker.Color == Xamarin.Forms.Color.Green)
                return BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, Resource.Drawable.pintwo_green);
            else if (marker.Color == Xamarin.Forms.Color.Red)
                return BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, Resource.Drawable.pintwo_red);

            return BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, Resource.Drawable.pintwo);
        }

        static Bitmap GenerateDroppedIcon(this MapMarker marker)
        {
            return BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, Resource.Drawable.selected_location_marker);
        }

        /// <summary>
        /// Fills a square from 4dp to 8dp on each axis of history_template with the marker color;
        /// at density 2 that is pixels 8 to 16.
        /// </summary>
        static Bitmap GenerateTrackingIcon(this MapMarker marker)
        {
            using (Bitmap bmp = BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, Resource.Drawable.history_template))
            {
                Bitmap nbmp = bmp.Copy(Bitmap.Config.Argb8888, true);

                using (Canvas canvas = new Canvas(nbmp))
                {
                    canvas.ClipRect(new Rect(ScaleToInt(4f), ScaleToInt(4f), ScaleToInt(8f), ScaleToInt(8f)));
                    canvas.DrawColor(marker.Color.ToAndroid());
                }
                return nbmp;
            }
        }

        /// <summary>
        /// Rotates the arrow drawable by marker.Rotation degrees with filtering; the returned
        /// bitmap is sized to hold the rotated image.
        /// </summary>
        static Bitmap GenerateVehicleIcon(this MapMarker marker)
        {
            Bitmap cmappopup = BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, Resource.Drawable.arrow);
            Matrix matrix = new Matrix();
            matrix.PostRotate(marker.Rotation);
            return Bitmap.CreateBitmap(cmappopup, 0, 0, cmappopup.Width, cmappopup.Height, matrix, true);
        }

        /// <summary>
        /// BindingContext must be a TachoAnalysisPeriodPositions, since its EventType is read
        /// without a null check; event types not listed leave the resource id at 0.
        /// </summary>
        static Bitmap GenerateDriverIcon(this MapMarker marker)
        {
            var id = 0;
            var eventType = (marker.BindingContext as TachoAnalysisPeriodPositions).EventType;
            switch (eventType)
            {
                case TachoEventType.Availability:
                    id = Resource.Drawable.driveravailabilitymap;
                    break;
                case TachoEventType.Break:
                    id = Resource.Drawable.driverbreakmap;
                    break;
                case TachoEventType.DailyRest:
                    id = Resource.Drawable.driverdailyrestmap;
                    break;
                case TachoEventType.WeeklyRest:
                    id = Resource.Drawable.driverweeklyrestmap;
                    break;
                case TachoEventType.Drive:
                    id = Resource.Drawable.driverdrive;
                    break;
                case TachoEventType.Work:
                    id = Resource.Drawable.driverworkingmap;
                    break;
            }

            using (Bitmap bmp = BitmapFactory.DecodeResource(PelratiaEnvironment.Context.Resources, id))
            {
                // The drawable is halved in both dimensions without filtering, and the full-size
                // decode is disposed.
                return Bitmap.CreateScaledBitmap(bmp, bmp.Width / 2, bmp.Height / 2, false);
            }

        }




        /// <summary>
        /// Converts density-independent units to pixels: 14 at density 2.625 gives 36.75.
        /// </summary>
        static float Scale(float num)
        {
            return num * (PelratiaEnvironment.Context.Resources.DisplayMetrics.Density);
        }

        /// <summary>
        /// Convert.ToInt32 rounds ties to even, so 4 at density 1.125 gives 4.5 and then 4.
        /// </summary>
        static int ScaleToInt(float num)
        {
            return Convert.ToInt32(Scale(num));
        }
    }
}
