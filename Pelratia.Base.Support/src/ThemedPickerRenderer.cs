/*
 * Styles the native text box behind a Xamarin.Forms Editor with white, centred text and the same
 * bordered drawable that the date picker renderer uses, applying this once on first attachment.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Pelratia.Base.Support;
using Xamarin.Forms.Platform.Android;

namespace Pelratia.Base.Support
{
    public class ThemedPickerRenderer : EditorRenderer
    {
        public ThemedPickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Editor> e)
        {
            base.OnElementChanged(e);

            // A reused renderer that gets a new element keeps its first styling.
            if (e.OldElement == null)
            {
                var editText = Control;
                editText.SetTextColor(Color.White);
                editText.Gravity = GravityFlags.Center;
                editText.SetBackgroundResource(Resource.Drawable.blue_datepicker_white_border);
            }
        }
    }
}
