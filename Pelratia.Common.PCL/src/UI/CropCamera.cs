/*
 * Wraps a platform document scanner, obtained through DependencyService, behind a view whose
 * bindable NativeImage holds the current platform image object. TakeImage captures a picture,
 * crops it and publishes the result through the dispatcher. RotateImage replaces the image with a
 * rotated copy, and SaveImage hands it to the scanner to store. Each scanner call swallows its
 * exceptions, so a failure leaves the image unchanged or yields an empty path.
 */
using System;
using Xamarin.Forms;
using Pelratia.Base;

namespace Pelratia.Common.UI
{
    public class CropCamera : View
    {
        public static readonly BindableProperty NativeImageProperty
            = BindableProperty.Create("NativeImage", typeof(object), typeof(CropCamera));

        public object NativeImage
        {
            get { return GetValue(NativeImageProperty); }
            set { SetValue(NativeImageProperty, value); }
        }

        /// <summary>
        /// Resolved once in the constructor and used by the capture, rotate and save methods.
        /// </summary>
        IDocumentScanner scanner;
        string currentFilename = "";

        public CropCamera()
        {
            scanner = DependencyService.Get<IDocumentScanner>();
        }

        public void TidyUp()
        {
            if (!string.IsNullOrEmpty(currentFilename))
                DependencyService.Get<IFileHelper>().DeleteFile(currentFilename);
        }

        public void RotateImage(int degrees)
        {
            try
            {
                NativeImage = scanner.Rotate(NativeImage, degrees);
            }
            catch (Exception) { }
        }

        public string SaveImage()
        {
            try
            {
                // Any exception becomes an empty string, the same value the page treats as no
                // document.
                return scanner.Save(NativeImage);
            }
            catch (Exception) { return ""; }
        }

        public async void TakeImage()
        {
            try
            {
                ScanResult sourceImage = await scanner.TakeImage();
                ScanResult croppedImage = await scanner.CropImage(sourceImage.NativeImage);
                CurrentDispatcher.BeginInvoke(() =>
                {
                    NativeImage = croppedImage.NativeImage;
                });
            }
            catch (Exception) { }
        }
    }
}
