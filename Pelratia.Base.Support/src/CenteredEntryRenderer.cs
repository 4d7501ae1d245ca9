/*
 * Vertically centres the text of the Entry this renderer draws, applying this on every element
 * change while a native control exists.
 */
using Android.Content;
using Android.Widget;
using Pelratia.Base.Support;
using Xamarin.Forms.Platform.Android;

namespace Pelratia.Base.Support
{
    public class CenteredEntryRenderer : EntryRenderer
    {
        public CenteredEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Control.Gravity = Android.Views.GravityFlags.CenterVertical;
            }
        }
    }
}
