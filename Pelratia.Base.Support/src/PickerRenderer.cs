/*
 * Picker renderer that forces the native text field to a single line once a new Picker element is
 * attached.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Widget;
using Android.Content;
using Android.OS;
using Java.Lang;

namespace Pelratia.Base.Support
{
    public class PickerRenderer : Xamarin.Forms.Platform.Android.PickerRenderer
	{
        public PickerRenderer(Context context) : base(context) 
        {
        
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
		{
			base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                try
                {
                    // The native control exists only after base.OnElementChanged, so the cast runs
                    // afterwards; any failure is swallowed and the default layout kept.
                    if (Control != null)
                    {
                        ((TextView)this.Control).SetSingleLine(true);
                    }
                }
                catch
                {
                }
            }
		}
	}
}
