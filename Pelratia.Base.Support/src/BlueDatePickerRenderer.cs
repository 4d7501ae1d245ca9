/*
 * Restyles the native date picker that Xamarin.Forms creates for a DatePicker, giving it white,
 * centred text over a bordered drawable, and applies this once when the renderer first gets an
 * element.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Pelratia.Base.Support;
using Xamarin.Forms.Platform.Android;

namespace Pelratia.Base.Support
{
    public class BlueDatePickerRenderer : Xamarin.Forms.Platform.Android.DatePickerRenderer
    {
        public BlueDatePickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
        {
            base.OnElementChanged(e);

            // Runs only on first attachment, so a renderer reused for a new element keeps the
            // styling it already applied.
            if (e.OldElement == null)
            {
                var datePicker = Control;
                datePicker.SetTextColor(Color.White);
                datePicker.Gravity = GravityFlags.Center;
                datePicker.SetBackgroundResource(Resource.Drawable.blue_datepicker_white_border);
            }
        }
    }
}
