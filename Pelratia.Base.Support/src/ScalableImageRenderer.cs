/*
 * Image renderer that loads file-based sources itself, downsampled to the screen size in dp and
 * rotated by EXIF orientation, instead of letting the base renderer handle Source changes. Other
 * property changes go to the base renderer unchanged.
 */
using System;
using System.ComponentModel;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Widget;
using Pelratia.Common.UI;
using Java.IO;
using Xamarin.Forms.Platform.Android;

namespace Pelratia.Base.Support
{
    public class ScalableImageRenderer : ImageRenderer
    {
        public ScalableImageRenderer(Context context) 
            : base(context)
        {
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Source changes never reach the base renderer, so it does not load the image as well;
            // sender must be a ScalableImage, as it is used without a null check.
            if (e.PropertyName == "Source")
            {
                var scalableImage = sender as ScalableImage;

                // Only a FileImageSource is drawn; any other source or an empty path leaves the
                // current image in place.
                var filePath = (scalableImage.Source as Xamarin.Forms.FileImageSource)?.File;

                if (!string.IsNullOrEmpty(filePath))
                    this.RefreshImageView(filePath);
            }
            else
                base.OnElementPropertyChanged(sender, e);
        }

        private void RefreshImageView (string imagePath)
        {
            // The screen is measured in dp, so a 1080 by 1920 pixel screen at density 3 gives a
            // 360 by 640 target, smaller than its pixel size.
            var displayMetrics = Resources.DisplayMetrics;

            var widthDp = ConvertPixelsToDp(displayMetrics.WidthPixels);
            var heightDp = ConvertPixelsToDp(displayMetrics.HeightPixels);

            // A path that does not exist leaves the current image unchanged.
            if (System.IO.File.Exists(imagePath))
            {
                var file = new Java.IO.File(imagePath);
                var bitmap = this.DecodeBitmapFromFile(file.AbsolutePath, widthDp, heightDp);
                this.Control.SetScaleType(ImageView.ScaleType.FitCenter);
                this.Control.SetImageBitmap(bitmap);
            }
        }

        private int ConvertPixelsToDp(float pixelValue)
        {
            return (int)(pixelValue / Resources.DisplayMetrics.Density);
        }

        public Bitmap DecodeBitmapFromFile(string path, int screenWidth, int screenHeight)
        {
            // The first decode reads only dimensions; the second decodes pixels as RGB565,
            // dropping alpha and halving memory per pixel against ARGB8888.
            var opts = new BitmapFactory.Options();
            opts.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(path, opts);

            var imageHeight = opts.OutHeight;
            var imageWidth = opts.OutWidth;
            opts.InPreferredConfig = Bitmap.Config.Rgb565;

            float sample = 1;

            // For a 4000 by 3000 image and a 360 by 640 target, height gives round(4.69) = 5; 4000
            // / 5 = 800 still exceeds 360, so width gives round(11.1) = 11, which BitmapFactory
            // lowers to a power of two, decoding at one eighth.
            if (imageHeight > screenHeight)
            {
                sample = (float)Math.Round((float)imageHeight / (float)screenHeight);
            }
            if (imageWidth / sample > screenWidth)
            {
                sample = (float)Math.Round((float)imageWidth / (float)screenWidth);
            }

            opts.InSampleSize = (int)sample;
            opts.InJustDecodeBounds = false;
            var result = BitmapFactory.DecodeFile(path, opts);

            var matrix = new Matrix();

            var orientation = new ExifInterface(path).GetAttribute(ExifInterface.TagOrientation);

            switch (orientation)
            {
                // EXIF orientations "6", "3" and "8" are rotated 90, 180 and 270 degrees clockwise;
                // the others are left as decoded.
                case "6":
                case "3":
                case "8":
                    matrix.PreRotate(orientation == "6" ? 90 : orientation == "3" ? 180 : 270);
                    // With a 90 or 270 degree matrix the new bitmap has width and height swapped.
                    result = Bitmap.CreateBitmap(result, 0, 0, result.Width, result.Height, matrix, false);

                    matrix.Dispose();
                    matrix = null;
                    break;

                case "1":
                    break;
            }

            return result;
        }
    }
}
