/*
 * Shows a CropCamera element's image in a native Android ImageView. The view is created once, when
 * the element is first attached, and uses FitCenter so the whole image fits inside it. After that,
 * each change to the NativeImage property hands the new value to the view.
 */
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;
using Android.Content;
using Android.Widget;
using Pelratia.Common.UI;

namespace Pelratia.Base.Support.DocumentScanning
{
    public class CropCameraRenderer : ViewRenderer<CropCamera, ImageView>
    {
        public CropCameraRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CropCamera> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                ImageView currentView = new ImageView(Context);
                currentView.SetScaleType(ImageView.ScaleType.FitCenter);
                base.SetNativeControl(currentView);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == CropCamera.NativeImageProperty.PropertyName)
            {
                // The as cast turns a value that is not an Android Bitmap into null before it
                // reaches the view.
                Control.SetImageBitmap(Element.NativeImage as Android.Graphics.Bitmap);
                Control.RefreshDrawableState();
            }
        }
    }
}
