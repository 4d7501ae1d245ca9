/*
 * ListView renderer that turns off long-click on the native list once the base renderer has set it
 * up.
 */
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Pelratia.Base.Support
{
    public class CustomListViewRenderer : ListViewRenderer
    {
        public CustomListViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            try
            {
                base.OnElementChanged(e);
                // The flag is set after base.OnElementChanged because that call is what creates
                // the native list when an element is attached.
                if (Control != null)
                {
                    Control.LongClickable = false;
                }
            }
            catch (System.Exception ex)
            {
            }
        }
    }
}
